/*
 * Holds one EasyExcel row of four int fields keyed on _id, serialized by Unity through private
 * [SerializeField] fields and exposed read-only.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class LuckySection : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _id;
        [SerializeField]
        private int _redIcon;
        [SerializeField]
        private int _nearQuota;
        [SerializeField]
        private int _bigQuota;
        /// <summary>
        /// No check ties _nearQuota to _bigQuota, so callers must not assume an order between them.
        /// </summary>
        public int id
        {
            get { return _id; }
        }

        public int redIcon
        {
            get { return _redIcon; }
        }

        public int nearQuota
        {
            get { return _nearQuota; }
        }

        public int bigQuota
        {
            get { return _bigQuota; }
        }
        
        public LuckySection()
        {
        }
        public override void OnAfterSerialized()
        {
        
        }
    }
}
