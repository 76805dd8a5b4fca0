/*
 * Holds one EasyExcel table row with an integer key, two int columns and a float column, read-only
 * over Unity-serialized private fields.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class DownConfig : EERowData
    {
        [EEKeyField]
        [SerializeField] private int _id;
        [SerializeField] private int _minAd;
        [SerializeField] private int _maxAd;
        [SerializeField] private float _xishu;
        public int id => _id;
        public int minAd => _minAd;
        public int maxAd => _maxAd;
        public float xishu => _xishu;


        public DownConfig()
        {
        }


        /// <summary>
        /// Does nothing, so the row keeps exactly the stored values.
        /// </summary>
        public override void OnAfterSerialized()
        {
        }
    }
}
