/*
 * Checks SignInCtro's red point, its daily reset of the online counts and the seven-item sign-in
 * list. Each test sets signInData fields directly or saves a SignInData before Start. A timestamp
 * of now minus 86400 is used as yesterday.
 */
using System.Linq;
using BayatGames.SaveGamePro;
using Util;
using Xunit;

public class SignInTests : GameTest
{
    private static SignInCtro SignIn => CSingleton<SignInCtro>.Instance;

    [Fact]
    public void RedPointOnANewDayOrWhenTheOnlineRewardIsDue()
    {
        Start();
        Assert.True(SignIn.MainRefreshRedPoint());

        SignInCtro.signInData.lastSignInTimestamp = Helper.GetNowTimestamp();
        // Signed today, so only the online reward can light the point, and 4 online counts are one
        // short of the 5 that grade 0 needs.
        SignInCtro.signInData.onlineTimes = 4;
        Assert.False(SignIn.MainRefreshRedPoint());

        SignInCtro.signInData.onlineTimes = 5;
        Assert.True(SignIn.MainRefreshRedPoint());
        // The due online reward logs "online_arrive" with value 1.
        Assert.Contains("online_arrive: 1", log.ToString());

        // At grade 4, even 100 online counts give no online red point.
        SignInCtro.signInData.getOnlineGrade = 4;
        SignInCtro.signInData.onlineTimes = 100;
        Assert.False(SignIn.OnlineRed());

        SignInCtro.signInData.lastSignInTimestamp = Helper.GetNowTimestamp() - 86400;
        Assert.True(SignIn.IsNewDay());
    }

    [Fact]
    public void RefreshDataStartsTheOnlineCountsAgainOnANewDay()
    {
        SignInCtro.signInData.onlineTimestamp = Helper.GetNowTimestamp();
        SignInCtro.signInData.onlineTimes = 7;
        // An online stamp from today leaves the counts as they are.
        SignIn.RefreshData();
        Assert.Equal(7, SignInCtro.signInData.onlineTimes);

        SignInCtro.signInData.onlineTimestamp = Helper.GetNowTimestamp() - 86400;
        SignInCtro.signInData.getOnlineGrade = 2;
        // A stamp a day old resets onlineTimes and getOnlineGrade to 0 and restamps with today by
        // the game clock, all of it saved.
        SignIn.RefreshData();

        var saved = SaveGame.Load<SignInData>("SignInData.dat");
        Assert.Equal(0, saved.onlineTimes);
        Assert.Equal(0, saved.getOnlineGrade);
        Assert.False(Helper.IsOneDayApart(GameClock.GetGameTime, Helper.GetDateTimeByTimestamp(saved.onlineTimestamp)));
    }

    [Fact]
    public void SignInListShowsSevenDaysTodayAndSignedDays()
    {
        // Saved before Start so that the game's load reads it.
        SaveGame.Save("SignInData.dat", new SignInData { signInDayTimes = 2, lastSignInTimestamp = Helper.GetNowTimestamp() - 86400 });
        Start();

        UIManager.Instance.Show<UISignInPage>();

        var items = UIManager.Instance.GetBase<UISignInPage>().rewardList;
        // Two days signed, with the last one a day back, make today day 3.
        Assert.Equal(3, UIManager.Instance.GetBase<UISignInPage>().nowSignInDayTimes);
        Assert.Equal(new[] { 2 }, Enumerable.Range(0, 7).Where(i => items[i].diKuang.activeSelf));
        Assert.Equal(new[] { 0, 1 }, Enumerable.Range(0, 7).Where(i => items[i].getImg.gameObject.activeSelf));
        Assert.Equal("第1天", items[0].dayText.text);
        Assert.Equal("0.3元", items[0].countText.text);
        Assert.True(items[0].redPig.activeSelf);
        Assert.Equal("img_xianjin_1", items[0].diImg.sprite.name);
        // Items 1 and 6 have empty count text, unlike item 0.
        Assert.Equal("", items[1].countText.text);
        Assert.True(items[1].red.activeSelf);
        Assert.Equal("img_dikuan", items[1].diImg.sprite.name);
        Assert.Equal("", items[6].countText.text);
        Assert.False(items[6].redPig.activeSelf);
    }
}
