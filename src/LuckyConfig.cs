/*
 * Holds one EasyExcel row keyed on _id, with a string level, int type and cost codes, a float
 * value, a string withdrawKey and eight float item fields. Like the other rows, the data sits in
 * private [SerializeField] fields that Unity's serializer fills and that callers only read through
 * getter-only properties. No method here computes anything, so any total or pick built on these
 * values is done by the callers.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class LuckyConfig : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _id;
        [SerializeField]
        private string _level;
        [SerializeField]
        private int _luckys;
        [SerializeField]
        private int _tableType;
        [SerializeField]
        private int _rewardType;
        [SerializeField]
        private float _value;
        [SerializeField]
        private int _cost;
        /// <summary>
        /// _withdrawKey is a plain string; nothing here checks it for null or empty.
        /// </summary>
        [SerializeField]
        private string _withdrawKey;
        /// <summary>
        /// _item1 to _item8 are eight separate floats rather than an array, so code that walks them
        /// has to name each property, and adding another means a new field and property.
        /// </summary>
        [SerializeField]
        private float _item1;
        [SerializeField]
        private float _item2;
        [SerializeField]
        private float _item3;
        [SerializeField]
        private float _item4;
        [SerializeField]
        private float _item5;
        [SerializeField]
        private float _item6;
        [SerializeField]
        private float _item7;
        [SerializeField]
        private float _item8;
        /// <summary>
        /// Each property returns its field unchanged under the field's name without the underscore.
        /// </summary>
        public int id
        {
            get { return _id; }
        }

        public string level
        {
            get { return _level; }
        }

        public int luckys
        {
            get { return _luckys; }
        }

        public int tableType
        {
            get { return _tableType; }
        }

        public int rewardType
        {
            get { return _rewardType; }
        }

        public float value
        {
            get { return _value; }
        }

        public int cost
        {
            get { return _cost; }
        }

        public string withdrawKey
        {
            get { return _withdrawKey; }
        }

        public float item1
        {
            get { return _item1; }
        }

        public float item2
        {
            get { return _item2; }
        }

        public float item3
        {
            get { return _item3; }
        }

        public float item4
        {
            get { return _item4; }
        }

        public float item5
        {
            get { return _item5; }
        }

        public float item6
        {
            get { return _item6; }
        }

        public float item7
        {
            get { return _item7; }
        }

        public float item8
        {
            get { return _item8; }
        }
        
        public LuckyConfig()
        {
        }
        /// <summary>
        /// Empty override of the base hook for this row.
        /// </summary>
        public override void OnAfterSerialized()
        {
        
        }
    }
}
