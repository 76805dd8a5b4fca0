/*
 * One row of the SignInConfig table, keyed by _day. StaticData fills its private fields from JSON,
 * and UISignInPage reads the rows in table order and compares day with the saved sign-in count.
 */
using UnityEngine;
using EasyExcel;

namespace EasyExcelGenerated
{
    [System.Serializable]
    public class SignInConfig : EERowData
    {
        [EEKeyField]
        [SerializeField] private int _day;
        [SerializeField] private string _dayStr;
        [SerializeField] private int _rewType;
        [SerializeField] private string _des;
        [SerializeField] private int _videoReward;
        public int day => _day;
        public string dayStr => _dayStr;
        public int rewType => _rewType;
        public string des => _des;
        public int videoReward => _videoReward;


        public SignInConfig()
        {
        }


        public override void OnAfterSerialized()
        {
        }
    }
}
