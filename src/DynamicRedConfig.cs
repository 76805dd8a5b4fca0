/*
 * Holds one EasyExcel row of an int key and three floats, serialized by Unity through private
 * [SerializeField] fields and exposed read-only.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class DynamicRedConfig : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _id;
        [SerializeField]
        private float _value1;
        [SerializeField]
        private float _value2;
        [SerializeField]
        private float _dayWD;
        /// <summary>
        /// These properties keep the lowercase names of their fields minus the underscore, so
        /// callers use id, value1, value2 and dayWD.
        /// </summary>
        public int id
        {
            get { return _id; }
        }

        public float value1
        {
            get { return _value1; }
        }

        public float value2
        {
            get { return _value2; }
        }

        public float dayWD
        {
            get { return _dayWD; }
        }
        
        public DynamicRedConfig()
        {
        }
        public override void OnAfterSerialized()
        {
        
        }
    }
}
