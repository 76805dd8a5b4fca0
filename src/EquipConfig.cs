/*
 * Holds one EasyExcel table row made of integer, string and array columns. Unity fills the private
 * SerializeField fields, and the getter-only properties expose them with no setters, so code
 * outside the class cannot reassign any column.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class EquipConfig : EERowData
    {
        [EEKeyField]
        [SerializeField] private int _Id;
        [SerializeField] private string _Name;
        [SerializeField] private string _TypeName;
        [SerializeField] private int _EquipType;
        [SerializeField] private int _CostNum;
        /// <summary>
        /// The array properties return the stored array itself, not a copy, so writing to an
        /// element changes this row for every caller that reads it.
        /// </summary>
        [SerializeField] private int[] _UpKey;
        [SerializeField] private float[] _UpPar;
        [SerializeField] private int[] _LockCond;
        [SerializeField] private int[] _LockCondNum;
        [SerializeField] private string _Des;
        [SerializeField] private string _DetailIcon;
        [SerializeField] private int _PageBelong;
        [SerializeField] private string _EquipIcon_img;
        [SerializeField] private int _IsVedio;
        public int Id => _Id;
        public string Name => _Name;
        public string TypeName => _TypeName;
        public int EquipType => _EquipType;
        public int CostNum => _CostNum;
        public int[] UpKey => _UpKey;
        public float[] UpPar => _UpPar;
        public int[] LockCond => _LockCond;
        public int[] LockCondNum => _LockCondNum;
        public string Des => _Des;
        public string DetailIcon => _DetailIcon;
        public int PageBelong => _PageBelong;
        public string EquipIcon_img => _EquipIcon_img;
        public int IsVedio => _IsVedio;


        /// <summary>
        /// The parameterless constructor leaves each field at its default (0 for numbers, null for
        /// strings and arrays) until serialized data is loaded into it.
        /// </summary>
        public EquipConfig()
        {
        }


        /// <summary>
        /// This empty override builds no derived state once the row is loaded.
        /// </summary>
        public override void OnAfterSerialized()
        {
        }
    }
}
