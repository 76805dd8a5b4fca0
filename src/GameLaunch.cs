/*
 * Loads saved progress at startup and drives the first-run guide and the per-day task counters.
 * GameLaunch's Awake fills each controller's static data from its save file. The Awake of every
 * active component runs before any Start, so UIGuidePanel.Start already sees the loaded guide
 * step. The guide and day-task controllers write their whole data object back after each change.
 */
using System.Collections.Generic;
using UnityEngine;
using Util;

public class GameLaunch : MonoBehaviour
{
    private void Awake()
    {
        CSingleton<RunLightCtro>.Instance.ForChu();
        CSingleton<RunLightCtro>.Instance.InitData();
        CSingleton<SignInCtro>.Instance.ForChu();
        CSingleton<GuideCtro>.Instance.ForChu();
        CSingleton<DayTaskAchiCtro>.Instance.ForChu();
    }

    private void Start()
    {
        RunLightCtro.mainOrder.InitData();
    }
}

public class GuideData
{
    public bool isGuided;
    public int guideStep;//当前引导步骤
}

public class GuideCtro : CSingleton<GuideCtro>
{
    public static GuideData guideData = new GuideData();

    public void ForChu()
    {
        var tmp = BayatGames.SaveGamePro.SaveGame.Load<GuideData>("GuideData.dat");
        if (tmp != null)
        {
            guideData = tmp;
        }
    }

    public static void Save()
    {
        BayatGames.SaveGamePro.SaveGame.Save("GuideData.dat", guideData);
    }
}

public enum WeakType
{
    None,
    Order
}

public class UIGuidePanel : MonoSingleton<UIGuidePanel>
{
    public List<GameObject> stepList;//每一步引导的标记
    public WeakType curWeak;
    public int weakStep;

    void Start()
    {
        ShowStep();
    }

    public void TopBtDeal()
    {
        // Only valid while the guide runs. With two markers, step 0 moves to 1 and shows marker 1;
        // the next call moves to step 2, sets isGuided and shows nothing. A further call would
        // index past the list.
        stepList[GuideCtro.guideData.guideStep].SetActive(false);
        GuideCtro.guideData.guideStep++;
        if (GuideCtro.guideData.guideStep >= stepList.Count)
        {
            GuideCtro.guideData.isGuided = true;
        }
        GuideCtro.Save();
        ShowStep();
    }

    private void ShowStep()
    {
        if (!GuideCtro.guideData.isGuided)
        {
            stepList[GuideCtro.guideData.guideStep].SetActive(true);
        }
    }
}

public enum DayTaskAndAchiType
{
    PromotedCount
}

public class DayTaskData
{
    public long dayTimestamp;//当天任务开始时间
    public Dictionary<DayTaskAndAchiType, int> dayTaskDic = new Dictionary<DayTaskAndAchiType, int>();
}

public class DayTaskAchiCtro : CSingleton<DayTaskAchiCtro>
{
    public static DayTaskData dayTaskData = new DayTaskData();

    public void ForChu()
    {
        var tmp = BayatGames.SaveGamePro.SaveGame.Load<DayTaskData>("DayTask.dat");
        if (tmp != null)
        {
            dayTaskData = tmp;
        }
    }

    public static void Save()
    {
        BayatGames.SaveGamePro.SaveGame.Save("DayTask.dat", dayTaskData);
    }

    public void AddDayTaskSave(DayTaskAndAchiType type, int num)
    {
        // Compares calendar days. On first use, dayTimestamp 0 gives a 1970 date, so the counters
        // are cleared and stamped with the current time before the first count.
        if (Helper.IsOneDayApart(GameClock.GetGameTime, Helper.GetDateTimeByTimestamp(dayTaskData.dayTimestamp)))
        {
            dayTaskData.dayTimestamp = Helper.GetNowTimestamp();
            dayTaskData.dayTaskDic.Clear();
        }
        // A missing type reads as 0, so the first add stores num.
        dayTaskData.dayTaskDic.TryGetValue(type, out int count);
        dayTaskData.dayTaskDic[type] = count + num;
        Save();
    }
}
