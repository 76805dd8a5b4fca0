/*
 * Holds one EasyExcel table row keyed by the integer _Id with five float columns, each exposed
 * through a getter-only property over a Unity-serialized private field.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class ShareOutBonus : EERowData
    {
        [EEKeyField]
        [SerializeField] private int _Id;
        [SerializeField] private float _logIn;
        [SerializeField] private float _levels;
        [SerializeField] private float _task;
        [SerializeField] private float _video;
        /// <summary>
        /// Nothing here compares _max with the other four floats, so all of them are returned as
        /// loaded.
        /// </summary>
        [SerializeField] private float _max;
        public int Id => _Id;
        public float logIn => _logIn;
        public float levels => _levels;
        public float task => _task;
        public float video => _video;
        public float max => _max;


        public ShareOutBonus()
        {
        }


        public override void OnAfterSerialized()
        {
        }
    }
}
