/*
 * One row of the OnLineConfig table. StaticData fills its private fields from JSON and looks rows
 * up by _id, the field marked EEKeyField.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class OnLineConfig : EERowData
    {
        [EEKeyField]
        [SerializeField] private int _id;
        [SerializeField] private int _duration;
        public int id => _id;
        public int duration => _duration;


        public OnLineConfig()
        {
        }


        public override void OnAfterSerialized()
        {
        }
    }
}
