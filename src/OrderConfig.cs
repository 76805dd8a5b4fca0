/*
 * Holds one EasyExcel table row keyed by the integer _Id, whose other three columns are arrays
 * exposed by getter-only properties.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class OrderConfig : EERowData
    {
        [EEKeyField]
        [SerializeField] private int _Id;
        [SerializeField] private string[] _VegId;
        [SerializeField] private int[] _VegNum;
        [SerializeField] private int[] _Power;
        public int Id => _Id;
        /// <summary>
        /// These getters return the stored arrays, not copies, and this class does not check that
        /// their lengths match.
        /// </summary>
        public string[] VegId => _VegId;
        public int[] VegNum => _VegNum;
        public int[] Power => _Power;


        public OrderConfig()
        {
        }


        public override void OnAfterSerialized()
        {
        }
    }
}
