/*
 * Holds one EasyExcel table row keyed by a string Id rather than an integer. Its int, float,
 * string and array columns are exposed through getter-only properties over Unity-serialized
 * private fields.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class FoodConfig : EERowData
    {
        /// <summary>
        /// The key is a string here, so before data is loaded it is null rather than 0.
        /// </summary>
        [EEKeyField]
        [SerializeField] private string _Id;
        [SerializeField] private string _Name;
        [SerializeField] private int _LockCondition;
        [SerializeField] private float _EatTime;
        [SerializeField] private string[] _CostVeg;
        [SerializeField] private float[] _CostVegNum;
        [SerializeField] private int _Order;
        [SerializeField] private string _FoodIcon;
        [SerializeField] private string _VegId;
        public string Id => _Id;
        public string Name => _Name;
        public int LockCondition => _LockCondition;
        public float EatTime => _EatTime;
        /// <summary>
        /// CostVeg and CostVegNum return the stored arrays themselves, and nothing in this class
        /// checks that the two have the same length.
        /// </summary>
        public string[] CostVeg => _CostVeg;
        public float[] CostVegNum => _CostVegNum;
        public int Order => _Order;
        public string FoodIcon => _FoodIcon;
        public string VegId => _VegId;


        public FoodConfig()
        {
        }


        /// <summary>
        /// Does nothing after loading.
        /// </summary>
        public override void OnAfterSerialized()
        {
        }
    }
}
