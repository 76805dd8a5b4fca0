// Stand-in for the EasyExcel asset that generated the config rows: their base class and key attribute.
using System;

namespace EasyExcel
{
    [Serializable]
    public class EERowData
    {
        public virtual void OnAfterSerialized()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class EEKeyField : Attribute
    {
    }
}
