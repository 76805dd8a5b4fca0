/*
 * Holds one EasyExcel row keyed on _id, with an int _linesId, a float _progressAlue and two float
 * arrays, serialized by Unity and exposed read-only.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class RedSchduleSection : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _id;
        [SerializeField]
        private int _linesId;
        [SerializeField]
        private float _progressAlue;
        /// <summary>
        /// _min and _max are separate float arrays; nothing here keeps their lengths equal or
        /// orders their entries, so callers pairing them must check both.
        /// </summary>
        [SerializeField]
        private float[] _min;
        [SerializeField]
        private float[] _max;
        public int id
        {
            get { return _id; }
        }

        public int linesId
        {
            get { return _linesId; }
        }

        public float progressAlue
        {
            get { return _progressAlue; }
        }

        public float[] min
        {
            get { return _min; }
        }

        public float[] max
        {
            get { return _max; }
        }
        
        public RedSchduleSection()
        {
        }
        /// <summary>
        /// Empty hook override for this row.
        /// </summary>
        public override void OnAfterSerialized()
        {
        
        }
    }
}
