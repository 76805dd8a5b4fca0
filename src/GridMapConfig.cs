/*
 * Holds one grid-map row as a Unity-serializable EasyExcel object keyed on _Id, with int type
 * codes, a description string, two int arrays and a direction value. Every field is private with
 * [SerializeField] and read through a getter-only property of the same name minus the underscore,
 * so the row's data comes only from serialization.
 */
using System;
using UnityEngine;
namespace EasyExcelGenerated
{
    [Serializable]
    public class GridMapConfig : EasyExcel.EERowData
    {
        [EasyExcel.EEKeyField]
        [SerializeField]
        private int _Id;
        [SerializeField]
        private int _PathType;
        [SerializeField]
        private int _GridType;
        [SerializeField]
        private int _SmallType;
        [SerializeField]
        private string _describe;
        /// <summary>
        /// _TargetIndex and _WallIndex are independent arrays with no length check between them;
        /// either may be null on an instance that was never filled.
        /// </summary>
        [SerializeField]
        private int[] _TargetIndex;
        [SerializeField]
        private int[] _WallIndex;
        [SerializeField]
        private int _EquipType;
        [SerializeField]
        private int _ScenceType;
        [SerializeField]
        private int _Dir;

        public int Id
        {
            get { return _Id; }
        }

        public int PathType
        {
            get { return _PathType; }
        }

        public int GridType
        {
            get { return _GridType; }
        }

        public int SmallType
        {
            get { return _SmallType; }
        }

        public string describe
        {
            get { return _describe; }
        }

        /// <summary>
        /// Both array properties return the live arrays, so element changes made by a caller
        /// persist in this row.
        /// </summary>
        public int[] TargetIndex
        {
            get { return _TargetIndex; }
        }

        public int[] WallIndex
        {
            get { return _WallIndex; }
        }

        public int EquipType
        {
            get { return _EquipType; }
        }

        public int ScenceType
        {
            get { return _ScenceType; }
        }

        public int Dir
        {
            get { return _Dir; }
        }

        public GridMapConfig()
        {
        }
        /// <summary>
        /// Empty hook override, so nothing is computed from the fields here.
        /// </summary>
        public override void OnAfterSerialized()
        {
        
        }
    }
}
