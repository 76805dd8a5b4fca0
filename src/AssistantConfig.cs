/*
 * Holds one row of assistant settings as a Unity-serializable object built on EasyExcel's row base
 * class. Each private field carries [SerializeField] so Unity's serializer stores it, and is
 * exposed through a getter-only property named like the field without its underscore. Nothing in
 * the class writes the fields, so a new instance keeps C# defaults (0, null) until serialized data
 * fills them.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class AssistantConfig : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _Id;
        [SerializeField]
        private string _Name;
        [SerializeField]
        private string _Des;
        [SerializeField]
        private int[] _LockCond;
        [SerializeField]
        private int[] _LockCondNum;
        [SerializeField]
        private int _HireTimes;
        [SerializeField]
        private string _UiImg;
        [SerializeField]
        private string _DataAsset;
        public int Id
        {
            get { return _Id; }
        }

        public string Name
        {
            get { return _Name; }
        }

        public string Des
        {
            get { return _Des; }
        }

        /// <summary>
        /// Returns the stored array itself, not a copy, so element writes by a caller change this
        /// row's data.
        /// </summary>
        public int[] LockCond
        {
            get { return _LockCond; }
        }

        public int[] LockCondNum
        {
            get { return _LockCondNum; }
        }

        public int HireTimes
        {
            get { return _HireTimes; }
        }

        public string UiImg
        {
            get { return _UiImg; }
        }

        public string DataAsset
        {
            get { return _DataAsset; }
        }
        
        public AssistantConfig()
        {
        }
        public override void OnAfterSerialized()
        {
        
        }
    }
}
