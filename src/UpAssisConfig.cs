/*
 * Holds one EasyExcel row keyed by a string _Id with six int fields, all stored by Unity's
 * serializer through private [SerializeField] fields and read through getter-only properties.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class UpAssisConfig : EasyExcel.EERowData
    {
        /// <summary>
        /// The key is a string even though _Level and _AssistId are ints, so looking a row up by
        /// number needs the number turned into matching text.
        /// </summary>
        [EasyExcel.EEKeyField]
        [SerializeField]
        private string _Id;
        [SerializeField]
        private int _Level;
        [SerializeField]
        private int _AssistId;
        /// <summary>
        /// These int fields are unbounded here: nothing stops zero or negative values, and each is
        /// limited only by the int range of about ±2.1 billion.
        /// </summary>
        [SerializeField]
        private int _UpCostMon;
        [SerializeField]
        private int _FunTimes;
        [SerializeField]
        private int _RestTimes;
        [SerializeField]
        private int _FunNum;
        public string Id
        {
            get { return _Id; }
        }

        public int Level
        {
            get { return _Level; }
        }

        public int AssistId
        {
            get { return _AssistId; }
        }

        public int UpCostMon
        {
            get { return _UpCostMon; }
        }

        public int FunTimes
        {
            get { return _FunTimes; }
        }

        public int RestTimes
        {
            get { return _RestTimes; }
        }

        public int FunNum
        {
            get { return _FunNum; }
        }
        
        public UpAssisConfig()
        {
        }
        /// <summary>
        /// Empty hook override; nothing is computed from the fields.
        /// </summary>
        public override void OnAfterSerialized()
        {
        
        }
    }
}
