/*
 * Holds one EasyExcel table row keyed by the integer _id, with int and float columns exposed
 * read-only over Unity-serialized private fields.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class ShareOutDividends : EERowData
    {
        [EEKeyField]
        [SerializeField] private int _id;
        [SerializeField] private int _QuotaId;
        [SerializeField] private int _levels;
        [SerializeField] private float _progressAlue;
        /// <summary>
        /// _min_a and _max_a are returned as stored, and this class does not enforce that min_a is
        /// at most max_a.
        /// </summary>
        [SerializeField] private float _min_a;
        [SerializeField] private float _max_a;
        public int id => _id;
        public int QuotaId => _QuotaId;
        public int levels => _levels;
        public float progressAlue => _progressAlue;
        public float min_a => _min_a;
        public float max_a => _max_a;


        public ShareOutDividends()
        {
        }


        /// <summary>
        /// Empty override, so nothing is derived after loading.
        /// </summary>
        public override void OnAfterSerialized()
        {
        }
    }
}
