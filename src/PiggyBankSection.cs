/*
 * Holds one EasyExcel row keyed on an int _type, carrying three int arrays, all serialized by
 * Unity and read-only to callers.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class PiggyBankSection : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _type;
        [SerializeField]
        private int[] _pigIcon;
        /// <summary>
        /// _pigIcon, _min and _max are separate arrays; nothing here keeps their lengths equal or
        /// each min below its max, so index-wise use must check bounds.
        /// </summary>
        [SerializeField]
        private int[] _min;
        [SerializeField]
        private int[] _max;
        public int type
        {
            get { return _type; }
        }

        public int[] pigIcon
        {
            get { return _pigIcon; }
        }

        public int[] min
        {
            get { return _min; }
        }

        public int[] max
        {
            get { return _max; }
        }
        
        public PiggyBankSection()
        {
        }
        public override void OnAfterSerialized()
        {
        
        }
    }
}
