/*
 * Holds one EasyExcel table row keyed by the integer _day, with one float and three string columns
 * behind read-only properties over Unity-serialized fields.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class LimitConfig : EERowData
    {
        [EEKeyField]
        [SerializeField] private int _day;
        [SerializeField] private float _hbRew;
        [SerializeField] private string _hbTip;
        [SerializeField] private string _baoTip;
        [SerializeField] private string _preTip;
        public int day => _day;
        public float hbRew => _hbRew;
        public string hbTip => _hbTip;
        public string baoTip => _baoTip;
        public string preTip => _preTip;


        public LimitConfig()
        {
        }


        /// <summary>
        /// Empty override, so no values are derived after load.
        /// </summary>
        public override void OnAfterSerialized()
        {
        }
    }
}
