/*
 * Holds one EasyExcel table row keyed by the string _ID, with name, file name, type, time and
 * volume columns exposed read-only over Unity-serialized private fields.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class MusicInfo : EERowData
    {
        [EEKeyField]
        [SerializeField] private string _ID;
        [SerializeField] private string _Name;
        [SerializeField] private string _Filename;
        [SerializeField] private int _Type;
        /// <summary>
        /// Time is stored as an int and Volume as a float, and the class does no conversion or
        /// range check on either.
        /// </summary>
        [SerializeField] private int _Time;
        [SerializeField] private float _Volume;
        public string ID => _ID;
        public string Name => _Name;
        public string Filename => _Filename;
        public int Type => _Type;
        public int Time => _Time;
        public float Volume => _Volume;


        public MusicInfo()
        {
        }


        /// <summary>
        /// Empty override with no post-load work.
        /// </summary>
        public override void OnAfterSerialized()
        {
        }
    }
}
