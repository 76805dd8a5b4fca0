/*
 * Holds one EasyExcel table row keyed by a string _Id, with float, int, string and two array
 * columns. Unity serializes the private fields, and getter-only properties expose them without
 * setters.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class VegConfig : EERowData
    {
        [EEKeyField]
        [SerializeField] private string _Id;
        [SerializeField] private string _Name;
        [SerializeField] private float _MatureTime;
        /// <summary>
        /// _MatureType is a string, unlike the float _MatureTime above it.
        /// </summary>
        [SerializeField] private string _MatureType;
        [SerializeField] private float _ReceiveGood;
        [SerializeField] private int _LockCondition;
        [SerializeField] private float _PlantCost;
        /// <summary>
        /// _MaturePro is a float array and _ImgPro a string array. Nothing here checks that their
        /// lengths match, and both getters return the stored arrays themselves rather than copies.
        /// </summary>
        [SerializeField] private float[] _MaturePro;
        [SerializeField] private string[] _ImgPro;
        [SerializeField] private string _LastImg;
        [SerializeField] private int _Order;
        [SerializeField] private string _VegIcon;
        [SerializeField] private string _VegIcon_img;
        /// <summary>
        /// _IsNor is an int column rather than a bool.
        /// </summary>
        [SerializeField] private int _IsNor;


        public string Id => _Id;
        public string Name => _Name;
        public float MatureTime => _MatureTime;
        public string MatureType => _MatureType;
        public float ReceiveGood => _ReceiveGood;
        public int LockCondition => _LockCondition;
        public float PlantCost => _PlantCost;
        public float[] MaturePro => _MaturePro;
        public string[] ImgPro => _ImgPro;
        public string LastImg => _LastImg;
        public int Order => _Order;
        public string VegIcon => _VegIcon;
        public string VegIcon_img => _VegIcon_img;
        public int IsNor => _IsNor;


        /// <summary>
        /// The parameterless constructor leaves numbers at 0 and strings and arrays null until
        /// stored data is loaded.
        /// </summary>
        public VegConfig()
        {
        }


        /// <summary>
        /// Does nothing after loading, so every value is read exactly as stored.
        /// </summary>
        public override void OnAfterSerialized()
        {
        }
    }
}
