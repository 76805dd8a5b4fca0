/*
 * Holds one EasyExcel table row keyed by the integer _Id, with two int columns and a float column
 * exposed read-only over Unity-serialized fields.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class TurntableConfig : EERowData
    {
        [EEKeyField]
        [SerializeField] private int _Id;
        [SerializeField] private int _Type;
        /// <summary>
        /// _IsCountDown is stored as an int rather than a bool, and this class does not tie it to
        /// the CountDown value.
        /// </summary>
        [SerializeField] private int _IsCountDown;
        [SerializeField] private float _CountDown;
        public int Id => _Id;
        public int Type => _Type;
        public int IsCountDown => _IsCountDown;
        public float CountDown => _CountDown;


        public TurntableConfig()
        {
        }


        public override void OnAfterSerialized()
        {
        }
    }
}
