/*
 * Holds one EasyExcel row keyed on _ID with an int _Section, two int arrays and twelve float
 * arrays, all stored by Unity's serializer through private [SerializeField] fields. Each field is
 * read through a getter-only property with the same name minus the underscore, and the class
 * itself never assigns or checks a value. A fresh instance therefore has 0 for both ints and null
 * for every array until serialized data arrives.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class RedConfig : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _ID;
        [SerializeField]
        private int _Section;
        /// <summary>
        /// _PlotType/_PlotPro and _EatType/_EatPro are stored as separate arrays with no length
        /// check, so code that pairs an int type with a float by index must guard against unequal
        /// lengths.
        /// </summary>
        [SerializeField]
        private int[] _PlotType;
        [SerializeField]
        private float[] _PlotPro;
        [SerializeField]
        private int[] _EatType;
        [SerializeField]
        private float[] _EatPro;
        /// <summary>
        /// From here down every field is a float array, so each may hold any number of entries,
        /// including zero.
        /// </summary>
        [SerializeField]
        private float[] _GetVeg;
        [SerializeField]
        private float[] _FoodCus;
        [SerializeField]
        private float[] _UnLockVeg;
        [SerializeField]
        private float[] _UpVeg;
        [SerializeField]
        private float[] _UpFood;
        [SerializeField]
        private float[] _Star;
        [SerializeField]
        private float[] _Gold;
        [SerializeField]
        private float[] _Dog;
        [SerializeField]
        private float[] _Order;
        [SerializeField]
        private float[] _Stand;
        public int ID
        {
            get { return _ID; }
        }

        public int Section
        {
            get { return _Section; }
        }

        /// <summary>
        /// Array properties return the stored arrays themselves; writes to their elements change
        /// this row.
        /// </summary>
        public int[] PlotType
        {
            get { return _PlotType; }
        }

        public float[] PlotPro
        {
            get { return _PlotPro; }
        }

        public int[] EatType
        {
            get { return _EatType; }
        }

        public float[] EatPro
        {
            get { return _EatPro; }
        }

        public float[] GetVeg
        {
            get { return _GetVeg; }
        }

        public float[] FoodCus
        {
            get { return _FoodCus; }
        }

        public float[] UnLockVeg
        {
            get { return _UnLockVeg; }
        }

        public float[] UpVeg
        {
            get { return _UpVeg; }
        }

        public float[] UpFood
        {
            get { return _UpFood; }
        }

        public float[] Star
        {
            get { return _Star; }
        }

        public float[] Gold
        {
            get { return _Gold; }
        }

        public float[] Dog
        {
            get { return _Dog; }
        }

        public float[] Order
        {
            get { return _Order; }
        }

        public float[] Stand
        {
            get { return _Stand; }
        }
        
        public RedConfig()
        {
        }
        /// <summary>
        /// Empty hook override; no field is derived or validated here.
        /// </summary>
        public override void OnAfterSerialized()
        {
        
        }
    }
}
