/*
 * Holds one EasyExcel row pairing an int key _Id with a string _Name, serialized by Unity and
 * exposed through getter-only properties.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class NameConfig : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _Id;
        [SerializeField]
        private string _Name;
        public int Id
        {
            get { return _Id; }
        }

        public string Name
        {
            get { return _Name; }
        }
        
        public NameConfig()
        {
        }
        public override void OnAfterSerialized()
        {
        
        }
    }
}
