/*
 * Holds one EasyExcel table row with a string key plus a Level and a FoodId column. Since FoodId
 * is not the key, several rows may share one FoodId while each keeps its own Id.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class UpFoodConfig : EERowData
    {
        [EEKeyField]
        [SerializeField] private string _Id;
        [SerializeField] private int _Level;
        [SerializeField] private string _FoodId;
        /// <summary>
        /// Price and the two cost columns are ints, so they cannot hold fractional values.
        /// </summary>
        [SerializeField] private int _Price;
        [SerializeField] private int _UpCostVeg;
        [SerializeField] private int _UpCostMon;
        public string Id => _Id;
        public int Level => _Level;
        public string FoodId => _FoodId;
        public int Price => _Price;
        public int UpCostVeg => _UpCostVeg;
        public int UpCostMon => _UpCostMon;


        public UpFoodConfig()
        {
        }


        public override void OnAfterSerialized()
        {
        }
    }
}
