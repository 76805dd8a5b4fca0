// Starts the game as on a new phone, loads its scene, plays frames and goes through each part in turn
// as a player would, printing what the screen shows after each step.
using System;
using System.IO;
using System.Linq;
using EasyExcelGenerated;
using PathologicalGames;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Tip prints a tip only when its text differs from the one seen at the previous check, so a
    /// tip that stays up for many frames prints once; a hidden tip resets this to "", so the same
    /// text shown again later prints again.
    /// </summary>
    private static string lastTip = "";

    public static void Main()
    {
        // SaveGame.Load gives the type's default when no file exists, so wiping the folder makes
        // the saves read as missing and the game starts as on a first launch.
        if (Directory.Exists(Application.persistentDataPath))
        {
            Directory.Delete(Application.persistentDataPath, true);
        }
        // A fixed seed makes the lottery's Random draws, and so the light it stops on, repeat from
        // run to run.
        UnityEngine.Random.InitState(1);

        Step("Start: GameLaunch loads the saves and fills order 1");
        Scene.Load();
        // A couple of 0.05 s frames let the scene's start-up code fill the widgets before Screen
        // reads them.
        Play(0.1f);
        Screen();

        Step("Harvest during the guide (the farm calls AddVeg, then sends OrderTypeSelect): only the first of each counts");
        // Order 1 asks for 1001 and 1002, so 1003 is ignored; of the two 1001s only the first is
        // kept while the guide runs, leaving 1001 at 1/2.
        Harvest("1001", "1001", "1003");
        Screen();

        Step("Main order button during the guide: opens the order page, the guide goes one step on");
        Click(RunLightCtro.mainOrder.getBt);
        Screen();

        Step("Order page, then the first vegetable's go button");
        // orderList[0] is the 1001 row. Its go button sets the Order weak guide at step 0, records
        // guideVegId "1001", marks the guide done and hides the page.
        Click(OrderPage.orderList[0].goBt);
        Console.WriteLine("  weak guide: " + MonoSingleton<UIGuidePanel>.Instance.curWeak + " step " + MonoSingleton<UIGuidePanel>.Instance.weakStep + ", guideVegId " + OrderPage.guideVegId);
        Screen();

        Step("Harvest after the guide: every one counts; the order is complete");
        // With the 1001 kept during the guide, one more 1001 and two 1002s bring both rows to 2/2,
        // which turns on the main order's red mark.
        Harvest("1001", "1002", "1002");
        Screen();

        Step("Lottery with no chance left");
        // The page is shown directly and given a frame before its start button is pressed; with no
        // chance, the press only raises a tip and no rewarded video plays.
        UIManager.Instance.Show<OrderPage>();
        Play(0.1f);
        Click(OrderPage.runLight.startBt);
        Play(2.5f);
        Click(OrderPage.closeBt);

        Step("Main order button on a complete order: next order, PromotedCount +1, the order page opens");
        // On a complete order the button moves to order 2, adds one to today's PromotedCount and
        // opens the order page.
        Click(RunLightCtro.mainOrder.getBt);
        Console.WriteLine("  PromotedCount today: " + DayTaskAchiCtro.dayTaskData.dayTaskDic[DayTaskAndAchiType.PromotedCount]);
        Screen();

        Step("Lottery: a rewarded ad, the light runs round by the order's Power weights; start again while it runs");
        Click(OrderPage.runLight.startBt);
        Play(1);
        // A second press while the light is still running only gets a wait tip.
        Click(OrderPage.runLight.startBt);
        // About 280 frames of 0.05 s give the light time to stop and the withdrawal or red packet
        // page to open.
        Play(14);
        Screen();

        Step("Ecpm pick: the ad network reports eCPM 150; the add button gives a chance, the pick decides the light");
        CenterManager.centerData.ecpm = 150;
        // Whatever page the last lottery opened is hidden, so the next Screen shows only what this
        // step opens.
        UIManager.Instance.GetBase<CashSucPage>().Hide();
        UIManager.Instance.GetBase<RedPage>().Hide();
        Click(OrderPage.addBt);
        Click(OrderPage.runLight.startBt);
        // rewOrder is read after the start press, when the pick has already been made; once a
        // picked light pays out, it returns to -1, adTimes goes back to 0 and isUp is set.
        Console.WriteLine("  ads watched " + RunLightCtro.runLight.adTimes + ", picked light " + CSingleton<RunLightCtro>.Instance.rewOrder);
        Play(14);
        Console.WriteLine("  after the withdrawal: ads watched " + RunLightCtro.runLight.adTimes + ", isUp " + RunLightCtro.runLight.isUp);
        Screen();

        Step("Close the order page: an interstitial ad");
        // Closing the order page shows an interstitial, logged under the place "dddzp_half".
        Click(OrderPage.closeBt);
        Screen();

        Step("Sign-in red point and online reward (the game's online timer counts 5)");
        // On a first start the red point is on. With a sign-in stamped now, it depends only on the
        // online reward, which onlineTimes 5 makes due for grade 0.
        Console.WriteLine("  red point on a first start: " + CSingleton<SignInCtro>.Instance.MainRefreshRedPoint());
        SignInCtro.signInData.lastSignInTimestamp = Util.Helper.GetNowTimestamp();
        Console.WriteLine("  signed today, no online reward due: " + CSingleton<SignInCtro>.Instance.MainRefreshRedPoint());
        SignInCtro.signInData.onlineTimes = 5;
        Console.WriteLine("  online reward of grade 0 due: " + CSingleton<SignInCtro>.Instance.MainRefreshRedPoint());

        Step("Sign-in list after two days signed");
        // Two days signed and a last sign-in one day back make today the third day: items 0 and 1
        // show as signed and item 2 is marked as today.
        SignInCtro.signInData.signInDayTimes = 2;
        SignInCtro.signInData.lastSignInTimestamp = Util.Helper.GetNowTimestamp() - 86400;
        UIManager.Instance.Show<UISignInPage>();
        foreach (var item in UIManager.Instance.GetBase<UISignInPage>().rewardList)
        {
            // Each item line gives the day text, the count text in quotes and the sprite name,
            // then one word for each active marker.
            Console.WriteLine("  " + item.dayText.text + " '" + item.countText.text + "' " + (item.diImg.sprite ? item.diImg.sprite.name : "")
                + (item.redPig.activeSelf ? " pig" : "") + (item.red.activeSelf ? " red" : "") + (item.diKuang.activeSelf ? " today" : "") + (item.getImg.gameObject.activeSelf ? " signed" : ""));
        }

        Step("Config tables");
        Console.WriteLine("  VegConfig \"1003\": " + CSingleton<StaticData>.Instance.GetInfo<VegConfig>("1003").Name);
        Console.WriteLine("  RunLightConfig 8: " + CSingleton<StaticData>.Instance.GetInfo<RunLightConfig>(8).Num + "元");
        // GetInfo gives null for a key with no row, as OrderConfig 99 shows.
        Console.WriteLine("  OrderConfig 99: " + (CSingleton<StaticData>.Instance.GetInfo<OrderConfig>(99) == null ? "none" : "found"));
        Console.WriteLine("  OrderConfig rows: " + CSingleton<StaticData>.Instance.GetInfoList<OrderConfig>().Count);

        Step("Spawn hooks (PoolManager.Pools holds the pools by name)");
        var prefab = new GameObject("Coin");
        // With no delegates set, InstantiatePrefab makes a Unity clone named "Coin(Clone)" and
        // DestroyInstance destroys it, after which Unity's bool conversion makes !coin true.
        var coin = InstanceHandler.InstantiatePrefab(prefab, new Vector3(), Quaternion.identity);
        InstanceHandler.DestroyInstance(coin);
        Console.WriteLine("  Unity's own: " + coin.name + ", destroyed " + !coin);
        // Once set, both delegates take over; this instantiate delegate returns the prefab itself,
        // so the destroy delegate receives the prefab and nothing is destroyed.
        InstanceHandler.InstantiateDelegates = (original, pos, rot) => { Console.WriteLine("  delegate instantiates " + original.name); return original; };
        InstanceHandler.DestroyDelegates = instance => Console.WriteLine("  delegate destroys " + instance.name);
        InstanceHandler.DestroyInstance(InstanceHandler.InstantiatePrefab(prefab, new Vector3(), Quaternion.identity));
        Console.WriteLine("  pools: " + (PoolManager.Pools != null ? "ready" : "none"));
    }

    /// <summary>
    /// Looked up again on each use, so it reads the page UIManager holds at that moment.
    /// </summary>
    private static OrderPage OrderPage => UIManager.Instance.GetBase<OrderPage>();

    private static void Step(string title)
    {
        Console.WriteLine();
        Console.WriteLine("== " + title);
    }

    /// <summary>
    /// All AddVeg calls come before the single OrderTypeSelect, so the widget refresh sees the
    /// final counts.
    /// </summary>
    private static void Harvest(params string[] vegIds)
    {
        foreach (var vegId in vegIds)
        {
            CSingleton<RunLightCtro>.Instance.AddVeg(vegId);
        }
        EventSystem.Send(NotificationID.OrderTypeSelect);
    }

    /// <summary>
    /// Prints the button, calls its listeners, prints any tip they raised and then plays 0.1 s, so
    /// frame-driven changes are in place before the next read.
    /// </summary>
    private static void Click(UnityEngine.UI.Button button)
    {
        Console.WriteLine("  click " + button.name);
        button.onClick.Invoke();
        Tip();
        Play(0.1f);
    }

    private static void Play(float seconds)
    {
        // Tip is checked after every frame, so a tip that appears and vanishes between clicks is
        // still printed.
        for (float time = 0; time < seconds; time += 0.05f)
        {
            MonoBehaviour.PlayFrame(0.05f);
            Tip();
        }
    }

    private static void Tip()
    {
        // A hidden tip object counts as no tip, whatever text it still holds.
        var tip = TipScript.mThis.gameObject.activeSelf ? TipScript.mThis.tipTF.text : "";
        if (tip != "" && tip != lastTip)
        {
            Console.WriteLine("  tip: " + tip);
        }
        lastTip = tip;
    }

    private static void Screen()
    {
        var main = RunLightCtro.mainOrder;
        // Rows with empty names are unused slots and are left out; fill is printed to two
        // decimals, so 1 of 2 shows as 0.5.
        Console.WriteLine("  main order " + RunLightCtro.runLight.order + ": " + string.Join(", ", main.orderList.Where(row => row.nameTF.text != "")
            .Select(row => row.vegImg.sprite.name + " " + row.nameTF.text + " " + row.proTF.text + " fill " + row.pro.fillAmount.ToString("0.##")))
            + (main.red.activeSelf ? "  [red mark]" : ""));
        Console.WriteLine("  guide: " + (GuideCtro.guideData.isGuided ? "done" : "step " + GuideCtro.guideData.guideStep));
        // Names every page in UIManager.pages whose object is active.
        var open = UIManager.Instance.pages.Where(page => page.gameObject.activeSelf).Select(page => page.GetType().Name).ToList();
        Console.WriteLine("  open pages: " + (open.Count == 0 ? "none" : string.Join(", ", open)));
        // Row and wheel details print only while the order page is open; a starred light is the
        // one whose chooseImg is active.
        if (OrderPage.gameObject.activeSelf)
        {
            Console.WriteLine("  order page: orders done " + OrderPage.numTF.text + ", " + OrderPage.runLight.timeTF.text + "; " + string.Join(", ", OrderPage.orderList.Where(row => row.nameTF.text != "")
                .Select(row => row.nameTF.text + " " + row.proTF.text + (row.finishImg.activeSelf ? " finished" : "") + (row.goBt.gameObject.activeSelf ? " [go]" : ""))));
            var lights = OrderPage.runLight.lightList;
            Console.WriteLine("  wheel: " + string.Join(" ", lights.Select(light => (light.chooseImg.activeSelf ? "*" : "") + light.numTF.text)));
        }
        if (UIManager.Instance.GetBase<CashSucPage>().gameObject.activeSelf)
        {
            Console.WriteLine("  cash success page: " + UIManager.Instance.GetBase<CashSucPage>().numTF.text + ", withdrawals " + RunLightCtro.runLight.tixian);
        }
    }
}
