/*
 * Holds one EasyExcel table row keyed by the integer _ID, with int and float columns exposed
 * through getter-only properties over Unity-serialized fields.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class TurnConfig : EERowData
    {
        [EEKeyField]
        [SerializeField] private int _ID;
        [SerializeField] private int _Type;
        [SerializeField] private float _Num;
        [SerializeField] private int _RedType;
        public int ID => _ID;
        public int Type => _Type;
        public float Num => _Num;
        public int RedType => _RedType;


        public TurnConfig()
        {
        }


        /// <summary>
        /// Does nothing after loading.
        /// </summary>
        public override void OnAfterSerialized()
        {
        }
    }
}
