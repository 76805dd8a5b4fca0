/*
 * Holds one EasyExcel row of an int key and a float _StarNum, serialized by Unity; as a float,
 * StarNum keeps only about seven significant digits.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class StarRedConfig : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _ID;
        [SerializeField]
        private float _StarNum;
        public int ID
        {
            get { return _ID; }
        }

        public float StarNum
        {
            get { return _StarNum; }
        }
        
        public StarRedConfig()
        {
        }
        public override void OnAfterSerialized()
        {
        
        }
    }
}
