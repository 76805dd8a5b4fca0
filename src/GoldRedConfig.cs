/*
 * Holds one EasyExcel row of an int key and a float _GoldNum, serialized by Unity; as a float,
 * GoldNum keeps only about seven significant digits.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class GoldRedConfig : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _ID;
        [SerializeField]
        private float _GoldNum;
        public int ID
        {
            get { return _ID; }
        }

        public float GoldNum
        {
            get { return _GoldNum; }
        }
        
        public GoldRedConfig()
        {
        }
        public override void OnAfterSerialized()
        {
        
        }
    }
}
