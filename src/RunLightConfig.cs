/*
 * Holds one EasyExcel table row keyed by the integer _Id, with int, float and string array columns
 * exposed through getter-only properties over Unity-serialized fields.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class RunLightConfig : EERowData
    {
        [EEKeyField]
        [SerializeField] private int _Id;
        [SerializeField] private int _Type;
        [SerializeField] private float _Num;
        [SerializeField] private int _isBig;
        [SerializeField] private string[] _Key;
        public int Id => _Id;
        public int Type => _Type;
        public float Num => _Num;
        public int isBig => _isBig;
        /// <summary>
        /// Returns the stored string array itself, not a copy.
        /// </summary>
        public string[] Key => _Key;


        public RunLightConfig()
        {
        }


        public override void OnAfterSerialized()
        {
        }
    }
}
