/*
 * Holds one EasyExcel table row keyed by the integer _Id, with an EcpmMin/EcpmMax pair, three int
 * array columns and an int HasUp column, all read-only over Unity-serialized fields.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class OrderEcpmConfig : EERowData
    {
        [EEKeyField]
        [SerializeField] private int _Id;
        /// <summary>
        /// Nothing here checks that EcpmMin is not above EcpmMax, so both are kept exactly as
        /// stored.
        /// </summary>
        [SerializeField] private int _EcpmMin;
        [SerializeField] private int _EcpmMax;
        [SerializeField] private int[] _AdNum;
        [SerializeField] private int[] _OrderID;
        [SerializeField] private int[] _UpOrderID;
        [SerializeField] private int _HasUp;
        public int Id => _Id;
        public int EcpmMin => _EcpmMin;
        public int EcpmMax => _EcpmMax;
        /// <summary>
        /// The array getters return the stored arrays themselves, so an edit to an element changes
        /// the shared row.
        /// </summary>
        public int[] AdNum => _AdNum;
        public int[] OrderID => _OrderID;
        public int[] UpOrderID => _UpOrderID;
        public int HasUp => _HasUp;


        public OrderEcpmConfig()
        {
        }


        public override void OnAfterSerialized()
        {
        }
    }
}
