/*
 * Stores one Unity-serializable EasyExcel row of three int fields, keyed on _Id and read through
 * getter-only properties, with no logic of its own.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class DetailListConfig : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _Id;
        [SerializeField]
        private int _Type;
        [SerializeField]
        private int _MainType;

        public int Id
        {
            get { return _Id; }
        }

        public int Type
        {
            get { return _Type; }
        }

        public int MainType
        {
            get { return _MainType; }
        }
        
        public DetailListConfig()
        {
        }
        /// <summary>
        /// The hook override does nothing for this row.
        /// </summary>
        public override void OnAfterSerialized()
        {
        
        }
    }
}
