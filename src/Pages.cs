/*
 * Pages and list items built on UIBase and MonoBehaviour. The sign-in page fills its reward rows
 * from the SignInConfig table. Light items take their text from RunLightConfig rows and blink
 * through TimerSystem. TipScript shows a message that TimerSystem hides two seconds later.
 */
using System;
using System.Collections.Generic;
using EasyExcelGenerated;
using UnityEngine;
using UnityEngine.UI;

public enum RedIn
{
    Order
}

public class RedPage : UIBase
{
    public RedIn redIn;//红包来源

    public void OrderOpenRed(RedIn from)
    {
        redIn = from;
        Show();
    }
}

public class CashSucPage : UIBase
{
    public Text numTF;

    public void OrderOpen(RunLightConfig config)
    {
        numTF.text = config.Num + "元";
        Show();
    }
}

public class UISignInPage : UIBase
{
    public int nowSignInDayTimes;
    public List<RewardItem> rewardList;

    public override void Show()
    {
        base.Show();
        nowSignInDayTimes = SignInCtro.signInData.signInDayTimes;
        if (CSingleton<SignInCtro>.Instance.IsNewDay())
        {
            nowSignInDayTimes++;
        }

        var configs = CSingleton<StaticData>.Instance.GetInfoList<SignInConfig>();
        // Rows are filled by table position, so rewardList needs an item for each row. The mask
        // uses the saved count, not nowSignInDayTimes.
        for (int i = 0; i < configs.Count; i++)
        {
            rewardList[i].SetData(configs[i]);
            rewardList[i].SetMask(configs[i].day <= SignInCtro.signInData.signInDayTimes);
        }
    }
}

public class LightItem : MonoBehaviour
{
    public int type;
    public RunLightConfig config;
    public Text numTF;
    public GameObject chooseImg;

    public void Init(int index, bool isChoose)
    {
        config = CSingleton<StaticData>.Instance.GetInfo<RunLightConfig>(index + 1);
        type = config.Type;
        numTF.text = type == 0 ? "补贴" : config.Num + "元";
        DealChange(isChoose);
    }

    public void DealChange(bool isChoose)
    {
        chooseImg.SetActive(isChoose);
    }

    public void BlLight(Action callback)
    {
        Blink(6, callback);
    }

    /// <summary>
    /// Runs six ticks 0.1 seconds apart, with times counting down from 6 to 1. Odd counts select,
    /// so the item ends selected when callback runs.
    /// </summary>
    private void Blink(int times, Action callback)
    {
        MonoSingleton<TimerSystem>.Instance.AddTimeTask(() =>
        {
            DealChange(times % 2 == 1);
            if (times > 1)
            {
                Blink(times - 1, callback);
            }
            else
            {
                callback();
            }
        }, 0.1f);
    }
}

public class TipScript : MonoBehaviour
{
    public static TipScript mThis;
    public Text tipTF;

    private void Awake()
    {
        mThis = this;
    }

    public void ShowTip(string text)
    {
        tipTF.text = text;
        gameObject.SetActive(true);
        // Each call schedules its own hide. A second tip shown 1.5 seconds after the first
        // vanishes 0.5 seconds later.
        MonoSingleton<TimerSystem>.Instance.AddTimeTask(() => gameObject.SetActive(false), 2f);
    }
}
