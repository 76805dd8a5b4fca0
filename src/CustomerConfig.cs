/*
 * Holds one customer row as a Unity-serializable EasyExcel row object whose private
 * [SerializeField] fields are exposed only through read-only properties. No code here sets or
 * checks a value, so every field holds whatever the serializer stored, or C# defaults on a fresh
 * instance.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class CustomerConfig : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _Id;
        [SerializeField]
        private string _Name;
        /// <summary>
        /// _Foods and _FoodsPro are separate arrays of different element types, and nothing here
        /// checks that their lengths match, so code pairing them by index must check bounds itself.
        /// </summary>
        [SerializeField]
        private string[] _Foods;
        [SerializeField]
        private int[] _FoodsPro;
        [SerializeField]
        private string _Icon;
        [SerializeField]
        private int _Star;
        /// <summary>
        /// A float keeps about seven significant digits: 16777217 assigned here would be held as
        /// 16777216.
        /// </summary>
        [SerializeField]
        private float _GetGold;
        [SerializeField]
        private int _Order;
        [SerializeField]
        private string _DataAsset;
        [SerializeField]
        private int _IsNor;
        [SerializeField]
        private string _VegId;

        public int Id
        {
            get { return _Id; }
        }

        public string Name
        {
            get { return _Name; }
        }

        public string[] Foods
        {
            get { return _Foods; }
        }

        public int[] FoodsPro
        {
            get { return _FoodsPro; }
        }

        public string Icon
        {
            get { return _Icon; }
        }

        public int Star
        {
            get { return _Star; }
        }

        public float GetGold
        {
            get { return _GetGold; }
        }

        public int Order
        {
            get { return _Order; }
        }

        public string DataAsset
        {
            get { return _DataAsset; }
        }

        public int IsNor
        {
            get { return _IsNor; }
        }

        public string VegId
        {
            get { return _VegId; }
        }

        public CustomerConfig()
        {
        }
        /// <summary>
        /// Empty override of the base-class hook, so this row derives no extra state from its
        /// fields there.
        /// </summary>
        public override void OnAfterSerialized()
        {
        
        }
    }
}
