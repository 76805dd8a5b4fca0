/*
 * Drives the order page's lottery wheel from a first start. The add button grants one chance and
 * the start button spends it. A Random draw, or a rewOrder set beforehand, picks the light. After
 * about 15 s of frames the tests read the marked light, the tip, the result page and the saved
 * RunLightData. Other tests cover the no-chance tip, the per-amount limits and CaculDeal's pick
 * from eCPM and ads watched.
 */
using System.Linq;
using BayatGames.SaveGamePro;
using UnityEngine;
using Xunit;

public class LotteryTests : GameTest
{
    // the lottery page with one chance: the add button moved to order 2
    private static RunLightScript OpenWithAChance()
    {
        Start();
        UIManager.Instance.Show<OrderPage>();
        Play(0.1f);
        Click(Page.addBt);
        return Page.runLight;
    }

    private static int[] MarkedLights(RunLightScript wheel)
    {
        // Indices of the lights whose chooseImg is active; index 0 is light 1, so light 2 shows up
        // as 1.
        return Enumerable.Range(0, wheel.lightList.Count).Where(i => wheel.lightList[i].chooseImg.activeSelf).ToArray();
    }

    [Fact]
    public void LotteryRunsToTheWeightedLightAndWithdraws()
    {
        var wheel = OpenWithAChance();
        Assert.Equal("0.3元", wheel.lightList[1].numTF.text);
        UnityEngine.Random.InitState(5); // Range(0, 100) gives 33: light 2 by order 1's Power

        Click(wheel.startBt);
        Assert.Equal("剩余抽奖次数:0", wheel.timeTF.text);
        // The spent chance is saved at the press, before the light stops, so runIndex is already
        // 2.
        Assert.Equal(2, SaveGame.Load<RunLightData>("RunLight.dat").runIndex);
        Click(wheel.startBt);
        Assert.Equal("请稍后操作", Tip);
        // 15 s of frames lets the light finish its run and the withdrawal resolve.
        Play(15);

        Assert.Equal(new[] { 1 }, MarkedLights(wheel));
        Assert.Equal("提现成功，请留意微信信息！", Tip);
        Assert.Equal("0.3元", UIManager.Instance.GetBase<CashSucPage>().numTF.text);
        Assert.True(UIManager.Instance.GetBase<CashSucPage>().gameObject.activeSelf);
        var saved = SaveGame.Load<RunLightData>("RunLight.dat");
        Assert.Equal(1, saved.tixian);
        // tiDic counts withdrawals per light number, here one for light 2.
        Assert.Equal(1, saved.tiDic[2]);
    }

    [Fact]
    public void LotteryWithNoChanceTips()
    {
        Start();
        UIManager.Instance.Show<OrderPage>();
        Play(0.1f);

        Click(Page.runLight.startBt);

        Assert.Equal("暂无抽奖机会,请完成当前订单!", Tip);
        Assert.DoesNotContain("rewarded video", log.ToString());
    }

    [Fact]
    public void SubsidyLightOpensTheRedPacketPage()
    {
        var wheel = OpenWithAChance();
        UnityEngine.Random.InitState(1); // Range(0, 100) gives 24: light 1, a full round on

        Click(wheel.startBt);
        Play(15);

        Assert.Equal(new[] { 0 }, MarkedLights(wheel));
        Assert.True(UIManager.Instance.GetBase<RedPage>().gameObject.activeSelf);
        Assert.Equal(RedIn.Order, UIManager.Instance.GetBase<RedPage>().redIn);
        Assert.Equal(0, RunLightCtro.runLight.tixian);
    }

    [Fact]
    public void AlreadyPaidKeyIsCountedAndTipped()
    {
        var wheel = OpenWithAChance();
        // Paying "light2_1" first makes the withdraw service answer "209" for it; the game still
        // counts the withdrawal and opens the success page.
        WeChatContral.Instance.Withdraw("light2_1", value => { });
        // Setting rewOrder before the press fixes the light in place of the Random draw.
        CSingleton<RunLightCtro>.Instance.rewOrder = 2;

        Click(wheel.startBt);
        Play(15);

        Assert.Equal("该额度只能提现1次!", Tip);
        Assert.True(UIManager.Instance.GetBase<CashSucPage>().gameObject.activeSelf);
        var saved = SaveGame.Load<RunLightData>("RunLight.dat");
        Assert.Equal(1, saved.tixian);
        Assert.Equal(1, saved.tiDic[2]);
    }

    [Fact]
    public void FifthTimeLimitGivesTheChanceBack()
    {
        var wheel = OpenWithAChance();
        // Five earlier withdrawals of light 2 reach the limit, so the chance is given back and the
        // saved runIndex stays at 1.
        RunLightCtro.runLight.tiDic[2] = 5;
        CSingleton<RunLightCtro>.Instance.rewOrder = 2;

        Click(wheel.startBt);
        Play(15);

        Assert.Equal("同一额度已达到五次上限", Tip);
        Assert.Equal("剩余抽奖次数:1", wheel.timeTF.text);
        Assert.Equal(1, SaveGame.Load<RunLightData>("RunLight.dat").runIndex);
        Assert.False(UIManager.Instance.GetBase<CashSucPage>().gameObject.activeSelf);
    }

    [Fact]
    public void EcpmPickDecidesTheLightAndStartsTheAdsAgain()
    {
        var wheel = OpenWithAChance();
        CenterManager.centerData.ecpm = 150;
        RunLightCtro.runLight.adTimes = 1;

        Click(wheel.startBt);
        Assert.Equal(6, CSingleton<RunLightCtro>.Instance.rewOrder);
        Play(15);

        Assert.Equal(new[] { 5 }, MarkedLights(wheel));
        Assert.Equal("1元", UIManager.Instance.GetBase<CashSucPage>().numTF.text);
        Assert.Equal(-1, CSingleton<RunLightCtro>.Instance.rewOrder);
        var saved = SaveGame.Load<RunLightData>("RunLight.dat");
        // After a picked light pays out, adTimes starts again at 0, isUp is saved as true and
        // rewOrder returns to -1.
        Assert.Equal(0, saved.adTimes);
        Assert.True(saved.isUp);
    }

    [Fact]
    public void CaculDealPicksByBracketAdsWatchedAndUp()
    {
        var ctro = CSingleton<RunLightCtro>.Instance;
        int Pick(float ecpm, int adTimes)
        {
            // Clearing rewOrder first makes each call report only what this CaculDeal chose; -1
            // means no pick.
            ctro.rewOrder = -1;
            CenterManager.centerData.ecpm = ecpm;
            RunLightCtro.runLight.adTimes = adTimes;
            ctro.CaculDeal();
            return ctro.rewOrder;
        }

        // eCPM 0 gives no pick. At 50, 3 ads give light 4 and 2 ads give light 1. At 150, no ads
        // give none. At 400, one ad gives light 6.
        Assert.Equal(-1, Pick(0, 5));
        Assert.Equal(4, Pick(50, 3));
        Assert.Equal(1, Pick(50, 2));
        Assert.Equal(-1, Pick(150, 0));
        Assert.Equal(6, Pick(400, 1));

        // AdControl's isUp moves 150 with 2 ads to light 8, while RunLightCtro's saved isUp brings
        // it back to light 6.
        Singleton<AdControl>.Instance.isUp = true;
        Assert.Equal(8, Pick(150, 2));
        Assert.Equal(1, Pick(50, 1));
        RunLightCtro.runLight.isUp = true;
        Assert.Equal(6, Pick(150, 2));
    }
}
