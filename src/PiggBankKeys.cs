/*
 * Holds one EasyExcel row of two strings in which _money, not _key, carries the key attribute;
 * both are serialized by Unity and read-only.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class PiggBankKeys : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private string _money;
        [SerializeField]
        private string _key;

        public string money
        {
            get { return _money; }
        }

        public string key
        {
            get { return _key; }
        }
        
        public PiggBankKeys()
        {
        }
        public override void OnAfterSerialized()
        {
        
        }
    }
}
