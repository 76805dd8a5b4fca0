// The engine's part of loading the game's scene: creates the scene's objects and wires their
// public fields as the scene file would. The game itself starts on the first frame.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    /// <summary>
    /// Only creates objects and assigns fields. No Awake, Start or Update runs here, so every
    /// reference below is in place before any component's own code first runs.
    /// </summary>
    public static void Load()
    {
        New<GameLaunch>("GameLaunch");
        New<TipScript>("Tip").tipTF = New<Text>("tipTF");

        var main = New<MainOrder>("MainOrder");
        main.isGet = true;
        main.getBt = New<Button>("getBt");
        main.red = new GameObject("red");
        // Rows passes 0, 1 and 2 to the lambda, so each item's itemIndex equals its position in
        // orderList.
        main.orderList = Rows(3, i =>
        {
            var item = New<OrderItemScript>("OrderItem" + i);
            item.itemIndex = i;
            item.vegImg = New<Image>("vegImg");
            item.pro = New<Image>("pro");
            item.proTF = New<Text>("proTF");
            item.nameTF = New<Text>("nameTF");
            return item;
        });

        var orderPage = New<OrderPage>("OrderPage");
        orderPage.numTF = New<Text>("numTF");
        orderPage.closeBt = New<Button>("closeBt");
        orderPage.addBt = New<Button>("addBt");
        orderPage.orderList = Rows(3, i =>
        {
            var detail = New<OrderDetailScript>("OrderDetail" + i);
            detail.itemIndex = i;
            detail.vegImg = New<Image>("vegImg");
            detail.pro = New<Image>("pro");
            detail.proTF = New<Text>("proTF");
            detail.nameTF = New<Text>("nameTF");
            detail.goBt = New<Button>("goBt");
            detail.finishImg = new GameObject("finishImg");
            return detail;
        });
        var runLight = orderPage.runLight = New<RunLightScript>("RunLight");
        runLight.startBt = New<Button>("startBt");
        runLight.timeTF = New<Text>("timeTF");
        runLight.li = new GameObject("li");
        runLight.ani = New<Animator>("ani");
        // LightItem.Init(index, ...) reads the RunLightConfig row keyed index + 1, so lights 0 to
        // 7 need rows keyed 1 to 8.
        runLight.lightList = Rows(8, i =>
        {
            var light = New<LightItem>("Light" + i);
            light.numTF = New<Text>("numTF");
            light.chooseImg = new GameObject("chooseImg");
            return light;
        });

        var cashSucPage = New<CashSucPage>("CashSucPage");
        cashSucPage.numTF = New<Text>("numTF");
        var signInPage = New<UISignInPage>("UISignInPage");
        // UISignInPage.Show fills rewardList by the position of each SignInConfig row, so that
        // table may hold at most these seven rows.
        signInPage.rewardList = Rows(7, i =>
        {
            var reward = New<RewardItem>("RewardItem" + i);
            reward.dayText = New<Text>("dayText");
            reward.countText = New<Text>("countText");
            reward.getImg = New<Image>("getImg");
            reward.diImg = New<Image>("diImg");
            reward.red = new GameObject("red");
            reward.redPig = new GameObject("redPig");
            reward.diKuang = new GameObject("diKuang");
            return reward;
        });
        // UIManager.GetBase finds a page by its type and takes the first match, so each page type
        // appears once here. The pages start hidden and appear through Show.
        var pages = new List<UIBase> { orderPage, New<RedPage>("RedPage"), cashSucPage, signInPage };
        pages.ForEach(page => page.gameObject.SetActive(false));
        // Made through New so that MonoSingleton's Awake claims it as UIManager.Instance on the
        // first frame. Reading Instance earlier would create a second manager with no pages.
        New<UIManager>("UIManager").pages = pages;

        // the guide's markers: on the main order button, then on the first vegetable's go button
        New<UIGuidePanel>("UIGuidePanel").stepList = new List<GameObject> { Marker(), Marker() };
    }

    private static T New<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    /// <summary>
    /// Select is lazy, so ToList is what runs create for every index now and in order; all rows
    /// exist when Load returns.
    /// </summary>
    private static List<T> Rows<T>(int count, System.Func<int, T> create)
    {
        return Enumerable.Range(0, count).Select(create).ToList();
    }

    /// <summary>
    /// Markers start hidden, and UIGuidePanel.Start shows only the one for the saved step.
    /// </summary>
    private static GameObject Marker()
    {
        var marker = new GameObject("guideMarker");
        marker.SetActive(false);
        return marker;
    }
}
