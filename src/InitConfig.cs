/*
 * Holds one EasyExcel row mapping an int _EquipType, which is the key field instead of an Id, to
 * an int _EquipId, serialized by Unity and read-only.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class InitConfig : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _EquipType;
        [SerializeField]
        private int _EquipId;

        public int EquipType
        {
            get { return _EquipType; }
        }

        public int EquipId
        {
            get { return _EquipId; }
        }
        
        public InitConfig()
        {
        }
        public override void OnAfterSerialized()
        {
        
        }
    }
}
