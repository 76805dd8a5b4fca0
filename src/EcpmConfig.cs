/*
 * Holds one Unity-serializable EasyExcel row keyed on _ID, with two int bounds, two float ratios
 * and an int day, all read-only to callers.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class EcpmConfig : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _ID;
        /// <summary>
        /// _EcpmMin and _EcpmMax are independent ints; nothing here enforces EcpmMin ≤ EcpmMax, so
        /// range checks built on them must not assume that order.
        /// </summary>
        [SerializeField]
        private int _EcpmMin;
        [SerializeField]
        private int _EcpmMax;
        [SerializeField]
        private float _ratio_cqg;
        [SerializeField]
        private float _ratio_cgtx;
        [SerializeField]
        private int _day;
        public int ID
        {
            get { return _ID; }
        }

        public int EcpmMin
        {
            get { return _EcpmMin; }
        }

        public int EcpmMax
        {
            get { return _EcpmMax; }
        }

        public float ratio_cqg
        {
            get { return _ratio_cqg; }
        }

        public float ratio_cgtx
        {
            get { return _ratio_cgtx; }
        }

        public int day
        {
            get { return _day; }
        }
        
        public EcpmConfig()
        {
        }
        /// <summary>
        /// Empty hook override; no value is derived from the fields.
        /// </summary>
        public override void OnAfterSerialized()
        {
        
        }
    }
}
