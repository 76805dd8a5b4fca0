/*
 * Holds one EasyExcel row pairing an int key _ID with a string _Farmer, stored by Unity's
 * serializer and read only through getter-only properties.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class FarmerConfig : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _ID;
        [SerializeField]
        private string _Farmer;
        public int ID
        {
            get { return _ID; }
        }

        public string Farmer
        {
            get { return _Farmer; }
        }
        
        public FarmerConfig()
        {
        }
        public override void OnAfterSerialized()
        {
        
        }
    }
}
