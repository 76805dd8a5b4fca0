/*
 * Checks the main order widget and the order page against RunLightData, starting either fresh or
 * from a save written before Start. Harvest adds vegetables and then refreshes the widget, and the
 * guide state decides whether repeats count. The main order button and the add button move on to
 * the next order. Once the saved order is past the table, the last order's vegetables are shown
 * and reused.
 */
using System.Linq;
using BayatGames.SaveGamePro;
using Xunit;

public class OrderTests : GameTest
{
    /// <summary>
    /// Name and progress of each used row; rows with empty names are unused slots.
    /// </summary>
    private static string[] Rows()
    {
        return Main.orderList.Where(row => row.nameTF.text != "").Select(row => row.nameTF.text + " " + row.proTF.text).ToArray();
    }

    [Fact]
    public void FirstStartShowsOrderOne()
    {
        Start();

        Assert.Equal(new[] { "白菜 0/2", "萝卜 0/2" }, Rows());
        Assert.Equal("icon_baicai", Main.orderList[0].vegImg.sprite.name);
        Assert.Equal(0, Main.orderList[0].pro.fillAmount);
        Assert.False(Main.red.activeSelf);
        Assert.True(MonoSingleton<UIGuidePanel>.Instance.stepList[0].activeSelf);
    }

    [Fact]
    public void SavedProgressPastTheTableShowsTheLastOrder()
    {
        // Order 9 is past the table, so the last order is shown with the saved counts: 1001, 1005
        // and 1006, each needing 5.
        var saved = new RunLightData { order = 9 };
        saved.vegDic.Add("1001", 5);
        saved.vegDic.Add("1005", 2);
        saved.vegDic.Add("1006", 0);
        SaveGame.Save("RunLight.dat", saved);

        Start();

        Assert.Equal(new[] { "白菜 5/5", "茄子 2/5", "土豆 0/5" }, Rows());
        // Two of five gives a fill of 0.4.
        Assert.Equal(0.4f, Main.orderList[1].pro.fillAmount);
        // With 1001 full but the other rows short, the red mark stays off.
        Assert.False(Main.red.activeSelf);
    }

    [Fact]
    public void CollectingTheLastOrderStartsTheLastOrderAgain()
    {
        var saved = new RunLightData { order = 5 };
        saved.vegDic.Add("1001", 5);
        saved.vegDic.Add("1005", 5);
        saved.vegDic.Add("1006", 5);
        SaveGame.Save("RunLight.dat", saved);
        Start();
        // Marking the guide done makes the main order button collect the order instead of stepping
        // the guide.
        GuideCtro.guideData.isGuided = true;

        Click(Main.getBt);

        // Order 6 is past the table, so the rows restart at 0/5 with the same three vegetables,
        // and new harvests count toward them.
        Assert.Equal(6, RunLightCtro.runLight.order);
        Assert.Equal(new[] { "白菜 0/5", "茄子 0/5", "土豆 0/5" }, Rows());
        Harvest("1005");
        Assert.Equal(1, SaveGame.Load<RunLightData>("RunLight.dat").vegDic["1005"]);
    }

    [Fact]
    public void SavedOrderPastTheTableWithNoVegetablesStartsTheLastOrder()
    {
        SaveGame.Save("RunLight.dat", new RunLightData { order = 6 });

        Start();

        Assert.Equal(new[] { "白菜 0/5", "茄子 0/5", "土豆 0/5" }, Rows());
        // With no saved vegetables, the start fills vegDic with the last order's three keys in row
        // order.
        Assert.Equal(new[] { "1001", "1005", "1006" }, RunLightCtro.runLight.vegDic.Keys);
    }

    [Fact]
    public void HarvestAfterTheGuideCountsEveryOneOfTheOrder()
    {
        Start();
        GuideCtro.guideData.isGuided = true;

        // 1004 is not in order 1, so it is neither counted nor saved as a key.
        Harvest("1001", "1001", "1004");

        Assert.Equal(new[] { "白菜 2/2", "萝卜 0/2" }, Rows());
        var saved = SaveGame.Load<RunLightData>("RunLight.dat").vegDic;
        Assert.Equal(2, saved["1001"]);
        Assert.False(saved.ContainsKey("1004"));
    }

    [Fact]
    public void HarvestDuringTheGuideCountsOnlyTheFirst()
    {
        Start();

        // While the guide runs, the second 1001 is dropped both in memory and in the save.
        Harvest("1001", "1001");

        Assert.Equal(1, RunLightCtro.runLight.vegDic["1001"]);
        Assert.Equal(1, SaveGame.Load<RunLightData>("RunLight.dat").vegDic["1001"]);
    }

    [Fact]
    public void MainOrderButtonOnACompleteOrderMovesToTheNextOrder()
    {
        Start();
        GuideCtro.guideData.isGuided = true;
        Harvest("1001", "1001", "1002", "1002");
        Assert.True(Main.red.activeSelf);

        Click(Main.getBt);

        Assert.Equal(2, RunLightCtro.runLight.order);
        Assert.Equal(new[] { "白菜 0/3", "玉米 0/3" }, Rows());
        Assert.False(Main.red.activeSelf);
        // Completing the order logs the "order_arrive" analytics event with value 1.
        Assert.Contains("order_arrive: 1", log.ToString());
        Assert.Equal(1, SaveGame.Load<DayTaskData>("DayTask.dat").dayTaskDic[DayTaskAndAchiType.PromotedCount]);
        Assert.True(Page.gameObject.activeSelf);
    }

    [Fact]
    public void MainOrderButtonDuringTheGuideOpensThePageAndStepsTheGuide()
    {
        Start();
        var steps = MonoSingleton<UIGuidePanel>.Instance.stepList;

        // During the guide the button keeps order 1, opens the page and moves the shown guide step
        // from 0 to 1, saving step 1.
        Click(Main.getBt);

        Assert.Equal(1, RunLightCtro.runLight.order);
        Assert.True(Page.gameObject.activeSelf);
        Assert.False(steps[0].activeSelf);
        Assert.True(steps[1].activeSelf);
        Assert.Equal(1, SaveGame.Load<GuideData>("GuideData.dat").guideStep);
    }

    [Fact]
    public void OrderPageShowsTheOrderAndItsButtonsWork()
    {
        Start();
        GuideCtro.guideData.isGuided = true;
        Harvest("1001", "1001", "1002");

        UIManager.Instance.Show<OrderPage>();
        Play(0.1f);

        Assert.Equal("0", Page.numTF.text);
        Assert.Equal("剩余抽奖次数:0", Page.runLight.timeTF.text);
        Assert.Equal("2/2", Page.orderList[0].proTF.text);
        Assert.True(Page.orderList[0].finishImg.activeSelf);
        Assert.False(Page.orderList[0].goBt.gameObject.activeSelf);
        Assert.Equal("1/2", Page.orderList[1].proTF.text);
        Assert.True(Page.orderList[1].goBt.gameObject.activeSelf);

        // The add button moves on to order 2 and grants one chance even though 1002 is only at
        // 1/2.
        Click(Page.addBt);
        Assert.Equal("1", Page.numTF.text);
        Assert.Equal("剩余抽奖次数:1", Page.runLight.timeTF.text);
        Assert.Equal(2, SaveGame.Load<RunLightData>("RunLight.dat").order);

        Click(Page.closeBt);
        Assert.False(Page.gameObject.activeSelf);
        Assert.Contains("interstitial: dddzp_half", log.ToString());
    }

    [Fact]
    public void GoButtonSetsTheWeakGuideAndHidesThePage()
    {
        Start();
        Click(Main.getBt);

        // The go button ends the guide: the guide is saved as done and its step 1 object is
        // hidden.
        Click(Page.orderList[0].goBt);

        var guide = MonoSingleton<UIGuidePanel>.Instance;
        Assert.Equal(WeakType.Order, guide.curWeak);
        Assert.Equal(0, guide.weakStep);
        Assert.Equal("1001", Page.guideVegId);
        Assert.False(Page.gameObject.activeSelf);
        Assert.True(SaveGame.Load<GuideData>("GuideData.dat").isGuided);
        Assert.False(guide.stepList[1].activeSelf);
    }
}
