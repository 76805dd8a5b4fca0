/*
 * Holds one row of an EasyExcel data table. Unity serializes the private fields, and the
 * getter-only properties expose them with no setters, so the values come only from the stored
 * data.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class CustomerTalkConfig : EERowData
    {
        /// <summary>
        /// _Id carries EEKeyField, marking it as the key column for this row type.
        /// </summary>
        [EEKeyField]
        [SerializeField] private int _Id;
        [SerializeField] private int _MainType;
        [SerializeField] private int _Type;
        [SerializeField] private string _Talk;
        [SerializeField] private int _NeedGet;
        public int Id => _Id;
        public int MainType => _MainType;
        public int Type => _Type;
        public string Talk => _Talk;
        public int NeedGet => _NeedGet;


        public CustomerTalkConfig()
        {
        }


        /// <summary>
        /// This empty override derives nothing after loading, so every property returns the stored
        /// value.
        /// </summary>
        public override void OnAfterSerialized()
        {
        }
    }
}
