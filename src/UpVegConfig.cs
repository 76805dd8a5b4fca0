/*
 * Holds one EasyExcel table row with a string key plus a Level and a VegId column. Since VegId is
 * not the key, nothing here stops several rows from sharing one VegId.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class UpVegConfig : EERowData
    {
        [EEKeyField]
        [SerializeField] private string _Id;
        [SerializeField] private int _Level;
        [SerializeField] private string _VegId;
        /// <summary>
        /// _UpPro is the only float column, and the columns after it are all ints.
        /// </summary>
        [SerializeField] private float _UpPro;
        [SerializeField] private int _UpCostVeg;
        [SerializeField] private int _UpCostMon;
        [SerializeField] private int _SellPrice;
        public string Id => _Id;
        public int Level => _Level;
        public string VegId => _VegId;
        public float UpPro => _UpPro;
        public int UpCostVeg => _UpCostVeg;
        public int UpCostMon => _UpCostMon;
        public int SellPrice => _SellPrice;


        public UpVegConfig()
        {
        }


        public override void OnAfterSerialized()
        {
        }
    }
}
