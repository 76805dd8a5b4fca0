/*
 * Holds one EasyExcel row keyed by a string, carrying a string value and a float array, all
 * serialized by Unity and exposed read-only.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class GlobalConfig : EasyExcel.EERowData
    {
        /// <summary>
        /// The key here is a string, unlike the int keys of most rows in this set.
        /// </summary>
        [EasyExcel.EEKeyField]
        [SerializeField]
        private string _ID;
        [SerializeField]
        private string _StringVal;
        [SerializeField]
        private float[] _FloatVal;
        public string ID
        {
            get { return _ID; }
        }

        public string StringVal
        {
            get { return _StringVal; }
        }

        /// <summary>
        /// Hands out the stored array reference, so writes to its elements alter this row.
        /// </summary>
        public float[] FloatVal
        {
            get { return _FloatVal; }
        }
        
        public GlobalConfig()
        {
        }
        public override void OnAfterSerialized()
        {
        
        }
    }
}
