/*
 * Runs an order-and-lottery loop with daily sign-in state beside it. The player collects
 * vegetables toward the current order. Each completed order adds one lottery spin, and a spin
 * either opens a red page or asks WeChatContral for a withdrawal. RunLightCtro keeps one static
 * RunLightData (order number, vegetable counts, spin index, ad count, withdrawal tallies), saved
 * to "RunLight.dat". MainOrder, OrderPage, the two item scripts and RunLightScript all read and
 * change that data. Spins available are always order minus runIndex, so advancing an order grants
 * a spin and starting a spin uses one. SignInCtro separately loads and saves SignInData and
 * answers red-point questions for sign-in and online rewards.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using EasyExcelGenerated;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Util;


/// <summary>
/// Compact order panel: shows progress on the current order and, when every vegetable target is
/// met, turns its button into the action that completes the order.
/// </summary>
public class MainOrder : MonoBehaviour
{
    /// <summary>
    /// Filled by position from the order config, so it must hold at least as many entries as the
    /// config lists vegetable ids.
    /// </summary>
    public List<OrderItemScript> orderList;
    public Button getBt;
    public GameObject red;
    /// <summary>
    /// Set only by CheckGet; true when every required vegetable count is reached.
    /// </summary>
    private bool toGet;

    /// <summary>
    /// Inspector flag; only the instance with it set registers itself as RunLightCtro.mainOrder so
    /// other code can reach it.
    /// </summary>
    public bool isGet;
    
    private OrderConfig config;

    private void Awake()
    {
        if (isGet)
        {
            RunLightCtro.mainOrder = this;
        }
    }

    void Start()
    {
        // On a completed order this advances the order number, which grants one lottery spin, and
        // replaces the vegetable counts with zeros for the new order before redrawing. OrderPage
        // opens whether or not the order was completed.
        getBt.onClick.AddListener(() =>
        {
            if (toGet)
            {
                RunLightCtro.runLight.order++;
                // The order was already incremented, so order-1 reports the order that was just
                // finished.
                Singleton<AdControl>.Instance.UMTimesSave("order_arrive",(RunLightCtro.runLight.order-1)+"");
                CSingleton<RunLightCtro>.Instance.ResetData();
                InitData();
                CSingleton<DayTaskAchiCtro>.Instance.AddDayTaskSave(DayTaskAndAchiType.PromotedCount, 1);
            }

            UIManager.Instance.Show<OrderPage>();
            if (!GuideCtro.guideData.isGuided)
            {
                MonoSingleton<UIGuidePanel>.Instance.TopBtDeal();
            }
        });
        // Redraws whenever an OrderTypeSelect notification is raised.
        EventSystem.Register(NotificationID.OrderTypeSelect, InitData);
        
    }

    /// <summary>
    /// Looks up the config for the current order number. When none matches, it uses the last entry
    /// of the config list, so orders past the end of the table repeat the final order. It then
    /// initialises each item and recomputes completion.
    /// </summary>
    public void InitData(object o=null)
    {
        config = CSingleton<StaticData>.Instance.GetInfo<OrderConfig>(RunLightCtro.runLight.order);
        if (config == null)
        {
            var configs = CSingleton<StaticData>.Instance.GetInfoList<OrderConfig>();
            config = configs[configs.Count - 1];
        }

        // Assumes VegNum has an entry for every VegId index.
        for (int i = 0; i < config.VegId.Length; i++)
        {
            orderList[i].Init(config.VegId[i], config.VegNum[i]);
        }

        CheckGet();
    }

    /// <summary>
    /// Uses the vegDic indexer, so every vegetable id of the current order must already be a key;
    /// RunLightCtro.InitData and ResetData add them with zero counts.
    /// </summary>
    public void CheckGet(object o = null)
    {
        // This local shadows the isGet field; the field keeps its inspector value.
        bool isGet = true;
        for (int i = 0; i < config.VegId.Length; i++)
        {
            if (RunLightCtro.runLight.vegDic[config.VegId[i]] < config.VegNum[i])
            {
                isGet = false;
            }
        }

        red.SetActive(isGet);
        toGet = isGet;
    }

    
}

/// <summary>
/// One row of the order page: shows a vegetable's progress toward its required count and offers a
/// button that leads the player to collect it.
/// </summary>
public class OrderDetailScript : MonoBehaviour
{
    public int itemIndex;

    private int maxNum;

    private VegConfig config;

    public Image vegImg;
    public Image pro;
    public Text proTF;
    public Text nameTF;
    public Button goBt;
    public GameObject finishImg;
    
    public bool isFinish;
    
    void Start()
    {
        // Sets the order guide step, records which vegetable to guide toward on OrderPage, then
        // hides the page.
        goBt.onClick.AddListener(() =>
        {
            if (!GuideCtro.guideData.isGuided)
            {
                MonoSingleton<UIGuidePanel>.Instance.TopBtDeal();
            }
            MonoSingleton<UIGuidePanel>.Instance.curWeak = WeakType.Order;
            MonoSingleton<UIGuidePanel>.Instance.weakStep = 0;
            UIManager.Instance.GetBase<OrderPage>().guideVegId = config.Id;
            UIManager.Instance.GetBase<OrderPage>().Hide();
        });
    }

    /// <summary>
    /// Progress comes from the shared vegDic count for this vegetable. When the count is at or
    /// above the required number, the row shows as finished. For example, 3 collected of 5 gives
    /// fillAmount 0.6 and text "3/5". A required count of zero always takes the finished branch, so
    /// the division below never divides by zero.
    /// </summary>
    public void Init(String vegId, int num)
    {
        config = CSingleton<StaticData>.Instance.GetInfo<VegConfig>(vegId);
        maxNum = num;
        vegImg.sprite = CSingleton<AtlasManager>.Instance.GetSprite(AtlasType.Veg, config.VegIcon_img);
        vegImg.SetNativeSize();
        nameTF.text = config.Name;
        if (RunLightCtro.runLight.vegDic[config.Id] >= maxNum)
        {
            pro.fillAmount = 1;
            proTF.text = maxNum + "/" + maxNum;
            goBt.gameObject.SetActive(false);
            finishImg.SetActive(true);
            isFinish = true;
        }
        else
        {
            // The float cast matters: integer division would show 0 until the target is met.
            pro.fillAmount = (float)RunLightCtro.runLight.vegDic[config.Id] / maxNum;
            proTF.text = RunLightCtro.runLight.vegDic[config.Id] + "/" + maxNum;
            goBt.gameObject.SetActive(true);
            finishImg.SetActive(false);
            isFinish = false;
        }
    }

}

/// <summary>
/// Same progress display as OrderDetailScript but without a button, used by MainOrder's compact
/// panel.
/// </summary>
public class OrderItemScript : MonoBehaviour
{
    public int itemIndex;

    private int maxNum;

    private VegConfig config;

    public Image vegImg;
    public Image pro;
    public Text proTF;
    public bool isFinish;
    public Text nameTF;
    public void Init(String vegId, int num)
    {
        isFinish = false;
        config = CSingleton<StaticData>.Instance.GetInfo<VegConfig>(vegId);
        maxNum = num;
        vegImg.sprite = CSingleton<AtlasManager>.Instance.GetSprite(AtlasType.Veg, config.VegIcon_img);
        vegImg.SetNativeSize();
        nameTF.text = config.Name;
        if (RunLightCtro.runLight.vegDic[config.Id] >= maxNum)
        {
            pro.fillAmount = 1;
            proTF.text = maxNum + "/" + maxNum;
            isFinish = true;
        }
        else
        {
            pro.fillAmount = (float)RunLightCtro.runLight.vegDic[config.Id] / maxNum;
            proTF.text = RunLightCtro.runLight.vegDic[config.Id] + "/" + maxNum;
            isFinish = false;
        }
    }
}

/// <summary>
/// Full order page: lists the current order's vegetables, shows how many orders are done and hosts
/// the lottery wheel.
/// </summary>
public class OrderPage : UIBase
{
    public Text numTF;
    public List<OrderDetailScript> orderList;

    private OrderConfig config;

    public RunLightScript runLight;
    
    public Button closeBt;

    public Button addBt;

    public string guideVegId;
    void Start()
    {
        closeBt.onClick.AddListener(() => { Hide();
            Singleton<AdControl>.Instance.ShowPicDeal("dddzp_half");
            });
        
        // Advances the order without checking completion, resets the counts for the new order,
        // saves, and redraws. Because spins equal order minus runIndex, this also grants a spin.
        addBt.onClick.AddListener(() => { RunLightCtro.runLight.order++;
            CSingleton<RunLightCtro>.Instance.ResetData();
            RunLightCtro.Save();
            SetNum();
        });
    }



    public override void Show()
    {
        base.Show();
        Singleton<AdControl>.Instance.UMTimesSave("dddzp_show","");
        SetNum();
    }

    /// <summary>
    /// Uses the same config lookup and last-entry fallback as MainOrder.InitData, and refreshes the
    /// wheel's remaining-spin label before filling rows.
    /// </summary>
    public void SetNum()
    {
        config = CSingleton<StaticData>.Instance.GetInfo<OrderConfig>(RunLightCtro.runLight.order);
        if (config == null)
        {
            var configs = CSingleton<StaticData>.Instance.GetInfoList<OrderConfig>();
            config = configs[configs.Count - 1];
        }
        runLight.UpdTime();

        for (int i = 0; i < config.VegId.Length; i++)
        {
            orderList[i].Init(config.VegId[i], config.VegNum[i]);
        }

        // order starts at 1, so this shows the number of completed orders, 0 at first.
        numTF.text = Convert.ToString(RunLightCtro.runLight.order - 1);
    }

}

/// <summary>
/// Owns the shared lottery and order state, its persistence, and the choice of a forced lottery
/// result from ad revenue and ad counts.
/// </summary>
public class RunLightCtro : CSingleton<RunLightCtro>
{
    /// <summary>
    /// Static and shared by every script here; replaced in whole by ForChu when a save exists.
    /// </summary>
    public static RunLightData runLight=new RunLightData();

    public int rewOrder=-1;//紅包界面訂單id
    public static MainOrder mainOrder;
    /// <summary>
    /// Loads saved state and keeps the fresh defaults when the load returns null.
    /// </summary>
    public void ForChu()
    {
        var tmp =  BayatGames.SaveGamePro.SaveGame.Load<RunLightData>("RunLight.dat");
        if (tmp != null)
        {
            runLight = tmp;
        }
    }
    public static void Save()
    {
        BayatGames.SaveGamePro.SaveGame.Save("RunLight.dat", runLight);
    }

    /// <summary>
    /// Adds zero counts for the current order's vegetables only when the dictionary is empty, so
    /// saved progress is kept on startup.
    /// </summary>
    public void InitData()
    {
        if (runLight.vegDic.Keys.Count == 0)
        {
            var config = CSingleton<StaticData>.Instance.GetInfo<OrderConfig>(runLight.order);
            if (config == null)
            {
                var configs = CSingleton<StaticData>.Instance.GetInfoList<OrderConfig>();
                config = configs[configs.Count - 1];
            }
            for (int i = 0; i < config.VegId.Length; i++)
            {
                if (!runLight.vegDic.ContainsKey(config.VegId[i]))
                {
                    runLight.vegDic.Add(config.VegId[i], 0);
                }
            }
        }
    }

    /// <summary>
    /// Clears every count and adds the new order's vegetable ids at zero; callers change order
    /// first so the keys match the next order. It does not save, so callers that need persistence
    /// call Save.
    /// </summary>
    public void ResetData()
    {
        runLight.vegDic.Clear();
        if (runLight.vegDic.Keys.Count == 0)
        {
            var config = CSingleton<StaticData>.Instance.GetInfo<OrderConfig>(runLight.order);
            if (config == null)
            {
                var configs = CSingleton<StaticData>.Instance.GetInfoList<OrderConfig>();
                config = configs[configs.Count - 1];
            }
            for (int i = 0; i < config.VegId.Length; i++)
            {
                if (!runLight.vegDic.ContainsKey(config.VegId[i]))
                {
                    runLight.vegDic.Add(config.VegId[i], 0);
                }
            }
        }
    }
    
    /// <summary>
    /// Counts only vegetables the current order needs. Until the guide is finished, each count
    /// stops at 1. Each accepted vegetable is saved at once.
    /// </summary>
    public void AddVeg(String vegId)
    {
        if (GuideCtro.guideData.isGuided)
        { 
            if (runLight.vegDic.ContainsKey(vegId))
            {
                runLight.vegDic[vegId] += 1;
                Save();
            }
        }
        else
        {
            if (runLight.vegDic.ContainsKey(vegId)&&(runLight.vegDic[vegId]==0))
            {
                runLight.vegDic[vegId] += 1;
                Save();
            } 
        }
    }

    /// <summary>
    /// Sorts the tiers by EcpmMin from highest to lowest and takes the first whose EcpmMin is
    /// strictly below the current ecpm. Within it, it picks the first AdNum threshold, in array
    /// order, that adTimes has reached. Example: tiers 50 and 10 with ecpm 30 pick the 10 tier;
    /// with AdNum {5,2} and adTimes 3, index 1 matches. When nothing matches, rewOrder keeps its
    /// previous value.
    /// </summary>
    public void CaculDeal()
    {
        
        var configs = CSingleton<StaticData>.Instance.GetInfoList<OrderEcpmConfig>();
        configs.Sort((p1, p2) => p2.EcpmMin.CompareTo(p1.EcpmMin));
        for (int i = 0; i < configs.Count; i++)
        {
            if(CenterManager.centerData.ecpm>configs[i].EcpmMin)
            {
                for (int j = 0; j < configs[i].AdNum.Length; j++)
                {
                    if (RunLightCtro.runLight.adTimes >= configs[i].AdNum[j])
                    {
                        // The UpOrderID column is used only while AdControl reports isUp, this
                        // save has not yet been marked isUp, and the tier allows it.
                        if (Singleton<AdControl>.Instance.isUp&&!RunLightCtro.runLight.isUp&&configs[i].HasUp==1)
                        {
                            rewOrder = configs[i].UpOrderID[j];
                        }
                        else
                        {
                            rewOrder = configs[i].OrderID[j];
                        }
                        // Stops at the first match so lower tiers cannot overwrite the choice.
                        return;
                    }
                }
                
            }
        }
        
    }
}

/// <summary>
/// Persisted lottery and order state. With order and runIndex both starting at 1, a new player has
/// zero spins until the first order is done.
/// </summary>
public class RunLightData
{
    public int order;
    public int runIndex;
    public Dictionary<String, int> vegDic;

    public int dogSee;

    public int tixian;//可以提现的次数

    public int adTimes;//带看广告次数
    /// <summary>
    /// Set after a successful withdrawal made while a forced rewOrder was active.
    /// </summary>
    public bool isUp;
    /// <summary>
    /// Keyed by RunLightConfig Id for Type 1 entries. The value counts withdrawals at that amount
    /// and is also used as the index into that config's Key array.
    /// </summary>
    public Dictionary<int, int> tiDic;//提现种类
    public RunLightData()
    {
        order = 1;
        runIndex = 1;
        vegDic = new Dictionary<String, int>();
        dogSee = 1;
        tixian = 0;
        adTimes = 0;
        isUp = false;
        tiDic = new Dictionary<int, int>();
    }
}

/// <summary>
/// Lottery wheel: spends one spin per rewarded ad, steps a highlight around the lights with timed
/// callbacks that speed up, run for a few laps and slow down, then resolves the landed prize.
/// </summary>
public class RunLightScript : MonoBehaviour
{
    public List<LightItem> lightList;
    public Button startBt;
    public Text timeTF;
    public GameObject li;
    public Animator ani;


    /// <summary>
    /// Laps the highlight must finish before it may stop on the chosen light.
    /// </summary>
    private int circle;
    private bool isRun;
    private int choose;
    private int runGe;
    private int slowGe;
    private int runIndex;
    private int firChoose;
    private int curChoose;
    private int nowCircle;
    private bool checkOut;

    /// <summary>
    /// Step delay in the middle of the run, indexed by completed laps; the fourth value slows the
    /// final lap after the required laps.
    /// </summary>
    List<float> speed;
    /// <summary>
    /// Delays for the first five steps (speeding up) and, read in reverse, for the slowing-down
    /// steps from slowGe on.
    /// </summary>
    List<float> startTime;
    
    public RunLightScript()
    {
        circle = 3;
        speed = new List<float>()
        {
            0.15f,
            0.15f,
            0.15f,
            0.3f
        };
        startTime = new List<float>()
        {
            0.2f,
            0.175f,
            0.15f,
            0.135f,
            0.12f
        };
    }

    void Awake()
    {
    }

    void Start()
    {
        // Ignores presses during a run. With spins left, a rewarded ad must finish first. It then
        // uses a spin, counts the ad, saves, computes any forced result, and starts the run with
        // the prompt hidden.
        startBt.onClick.AddListener(() =>
        {
            if (isRun)
            {
                TipScript.mThis.ShowTip("请稍后操作");
                return;
            }

            if (RunLightCtro.runLight.order - RunLightCtro.runLight.runIndex > 0)
            {
                Singleton<AdControl>.Instance.ShowRwAd("dddzp_cj_video", () =>
                {
                    isRun = true;
                    RunLightCtro.runLight.runIndex++;
                    Singleton<AdControl>.Instance.UMTimesSave("order_cj",(RunLightCtro.runLight.runIndex-1)+"");
                    RunLightCtro.runLight.adTimes++;
                    RunLightCtro.Save();
                    CSingleton<RunLightCtro>.Instance.CaculDeal();
                    RunDeal();
                    UpdTime(false);
                });
            }
            else
            {
                TipScript.mThis.ShowTip("暂无抽奖机会,请完成当前订单!");
            }
        });

        // curChoose starts at 0, so the first light is lit before any run.
        for (int i = 0; i < lightList.Count; i++)
        {
            lightList[i].Init(i, curChoose == i);
        }

        // Seeds a zero withdrawal count for every Type 1 lottery config the first time only; these
        // keys are saved with the next Save.
        if (RunLightCtro.runLight.tiDic.Keys.Count == 0)
        {
            List<RunLightConfig> all = CSingleton<StaticData>.Instance.GetInfoList<RunLightConfig>();
            for (int i = 0; i < all.Count; i++)
            {
                if (all[i].Type == 1)
                {
                    RunLightCtro.runLight.tiDic.Add(all[i].Id, 0);
                }
            }
        }
    }

    /// <summary>
    /// Example: order 3 and runIndex 2 show 1 spin left and start the attention animation. Passing
    /// false always hides it, as when a run begins.
    /// </summary>
    public void UpdTime(bool isShow=true)
    {
        timeTF.text = "剩余抽奖次数:" +
                      (RunLightCtro.runLight.order - RunLightCtro.runLight.runIndex);
        if (!isShow)
        {
            ani.SetBool("run", false);
            li.SetActive(false);
            return;
        }
        if (RunLightCtro.runLight.order - RunLightCtro.runLight.runIndex > 0)
        {
            ani.SetBool("run", true);
            li.SetActive(true);
        }
        else
        {
            ani.SetBool("run", false);
            li.SetActive(false);
        }
    }

    /// <summary>
    /// Resets the per-run counters. firChoose records the start light so laps can be counted when
    /// the highlight returns to it.
    /// </summary>
    public void RunDeal()
    {
        nowCircle = 0;
        runIndex = 0;
        firChoose = curChoose;
        checkOut = false;
        GetRandom();
        CalculaGe();
        RunCircle();
    }

    /// <summary>
    /// Reads the order config of the spin being played (runIndex was already incremented). It draws
    /// 0 to 99 and walks the cumulative Power weights. For example, Power {50,30,20} with a draw of
    /// 65 passes 50, stops at 80, and picks index 1. If the weights sum below the draw, index 0 is
    /// kept.
    /// </summary>
    public void GetRandom()
    {
        var config = CSingleton<StaticData>.Instance.GetInfo<OrderConfig>(RunLightCtro.runLight.runIndex - 1);
        if (config == null)
        {
            var configs = CSingleton<StaticData>.Instance.GetInfoList<OrderConfig>();
            config = configs[configs.Count - 1];
        }

        int rand = UnityEngine.Random.Range(0, 100);
        int c = 0;
        choose = 0;
        for (int i = 0; i < config.Power.Length; i++)
        {
            c += config.Power[i];
            if (rand < c)
            {
                choose = i;
                break;
            }
        }

        // A forced result from CaculDeal overrides the draw; rewOrder is 1-based, lights are
        // 0-based.
        if (CSingleton<RunLightCtro>.Instance.rewOrder!=-1)
        {
            choose = CSingleton<RunLightCtro>.Instance.rewOrder - 1;
        }
    }
    
    /// <summary>
    /// runGe is the step distance from the current light to the target and slowGe the step index
    /// where slowing starts. Example with 8 lights, from 2 to 5: runGe 3 and slowGe 3*8+3-4 = 23.
    /// From 5 to 2 the else branch gives 8-1-5+2 = 4.
    /// </summary>
    public void CalculaGe()
    {
        if (choose - curChoose > 0)
        {
            runGe = choose - curChoose;
        }
        else
        {
            runGe = lightList.Count - 1 - curChoose + choose;
        }
        slowGe = circle * lightList.Count + runGe - 4;
    }
    
    /// <summary>
    /// Each timer callback moves the highlight one light forward, wrapping to 0, then either
    /// finishes or schedules the next step with the delay from FindTime. A run ends only when the
    /// required laps are done (checkOut) and the highlight sits on the chosen light.
    /// </summary>
    public void RunCircle()
    {
        MonoSingleton<TimerSystem>.Instance.AddTimeTask(() =>
        {
            lightList[curChoose].DealChange(false);
            if (curChoose == lightList.Count - 1)
            {
                curChoose = 0;
            }
            else
            {
                curChoose++;
            }

            lightList[curChoose].DealChange(true);
            if (checkOut && curChoose == choose)
            {
                lightList[curChoose].BlLight(() =>
                {
                    isRun = false;
                    // Type 0 lights open the red page; all other types ask for a withdrawal.
                    if (lightList[choose].type == 0)
                    {
                        //补贴
                        UIManager.Instance.GetBase<RedPage>().OrderOpenRed(RedIn.Order);
                    }
                    else
                    {
                        // The light index plus one is used as the tiDic key. At five withdrawals
                        // for that amount, the spin is given back by lowering runIndex.
                        if (RunLightCtro.runLight.tiDic[curChoose+1]>=5)
                        {
                            TipScript.mThis.ShowTip("同一额度已达到五次上限");
                            RunLightCtro.runLight.runIndex--;
                            UpdTime();
                            RunLightCtro.Save();
                            return;
                        }
                        // The amount key is chosen by how many times this amount was already
                        // withdrawn.
                        WeChatContral.Instance.Withdraw(lightList[curChoose].config.Key[RunLightCtro.runLight.tiDic[curChoose+1]], value =>
                        {
                            // On these responses, a forced result is cleared and the ad count
                            // restarts at zero, with isUp set so the UpOrderID column is not used
                            // again.
                            if (value == "1"||value=="213")
                            {
                                if (CSingleton<RunLightCtro>.Instance.rewOrder != -1)
                                {
                                    CSingleton<RunLightCtro>.Instance.rewOrder = -1;
                                    RunLightCtro.runLight.adTimes = 0;
                                    RunLightCtro.runLight.isUp = true;
                                    RunLightCtro.Save();
                                }
                                
                                //提现成功
                                TipScript.mThis.ShowTip("提现成功，请留意微信信息！");
                                RunLightCtro.runLight.tiDic[curChoose+1]++;
                                RunLightCtro.runLight.tixian++;
                                RunLightCtro.Save();
                                UIManager.Instance.GetBase<CashSucPage>().OrderOpen(lightList[choose].config);
                            }
                            else if(value.Contains("402")||value.Contains("209"))
                            {
                                RunLightCtro.runLight.tiDic[curChoose+1]++;
                                RunLightCtro.runLight.tixian++;
                                RunLightCtro.Save();
                                UIManager.Instance.GetBase<CashSucPage>().OrderOpen(lightList[choose].config);
                                TipScript.mThis.ShowTip("该额度只能提现1次!");
                            }
                            else if(value.Contains("214"))
                            {
                                //失败
                                RunLightCtro.runLight.runIndex--;
                                UpdTime();
                                RunLightCtro.Save();
                                TipScript.mThis.ShowTip("提现过于频繁，请稍后再试！");
                            }
                            else if (value == "")
                            {
                                RunLightCtro.runLight.runIndex--;
                                UpdTime();
                                RunLightCtro.Save();
                            }
                            else
                            {
                                //失败
                                RunLightCtro.runLight.runIndex--;
                                UpdTime();
                                RunLightCtro.Save();
                                TipScript.mThis.ShowTip("提现失败！");
                            }
                        });
                    }

                    // Runs right after the withdrawal request is sent, before its callback reports
                    // a result.
                    UpdTime();
                });
                return;
            }

            // Laps are counted each time the highlight passes the start light; after circle laps
            // checkOut lets the next arrival at the target end the run.
            if (curChoose == firChoose)
            {
                nowCircle++;
                if (nowCircle >= circle)
                {
                    checkOut = true;
                }
            }

            runIndex++;
            RunCircle();
        }, FindTime());
    }

    /// <summary>
    /// Example with slowGe 23: steps 0 to 4 take 0.2 down to 0.12 seconds. Middle steps take
    /// speed[laps], 0.15 or 0.3 on the extra lap. Step 23 takes startTime[4] = 0.12 and step 24
    /// takes startTime[3] = 0.135, so the wheel slows.
    /// </summary>
    public float FindTime()
    {
        if (runIndex < 5)
        {
            return startTime[runIndex];
        }
        if (runIndex >= slowGe)
        {
            return startTime[4 - (runIndex - slowGe)];
        }
        return speed[nowCircle];
    }
}

/// <summary>
/// One sign-in day cell: shows the day label and reward style, and marks the day matching the
/// page's current sign-in day.
/// </summary>
public class RewardItem : MonoBehaviour
{
    public Text dayText;
    public Text countText;
    public Image getImg;

    public Image diImg;

    public GameObject red;
    
    
    public int num;
    public GameObject redPig;

    public GameObject diKuang;
    public SignInConfig con;

    public void SetData(SignInConfig config)
    {
        con = config;
        dayText.text = config.dayStr;
        diKuang.SetActive(false);
        red.SetActive(false);
        redPig.SetActive(false);
        // Day 7 shows no count text; reward types 1 and 2 use the cash background and icon, all
        // others the default one.
        if (config.day == 7)
        {
            countText.text = "";
        }
        else if (config.rewType == 1 || config.rewType == 2)
        {
            countText.text =config.des;
            redPig.SetActive(true);
            diImg.sprite = Resources.Load<Sprite>("UI/img_xianjin_1");
        }
        else
        {
            countText.text = "";
            red.SetActive(true);
            diImg.sprite = Resources.Load<Sprite>("UI/img_dikuan");
        }

        // Reward amount kept for the video claim.
        num = config.videoReward;
        
        if (config.day == UIManager.Instance.GetBase<UISignInPage>().nowSignInDayTimes)
        {
            diKuang.SetActive(true);
        }
    }

    public void SetMask(bool finish)
    {
        getImg.gameObject.SetActive(finish);
    }
}

/// <summary>
/// Owns sign-in and online-reward state, saved to "SignInData.dat", and the checks for their red
/// points.
/// </summary>
public class SignInCtro : CSingleton<SignInCtro>
{
    public static SignInData signInData = new SignInData();

    /// <summary>
    /// Loads saved data, then runs RefreshData so online progress restarts when a day has passed.
    /// </summary>
    public void ForChu()
    {
        var tmp =  BayatGames.SaveGamePro.SaveGame.Load<SignInData>("SignInData.dat");
        if (tmp != null)
        {
            signInData = tmp;
        }
        RefreshData();
    }
    public static void Save()
    {
        BayatGames.SaveGamePro.SaveGame.Save<SignInData>("SignInData.dat", signInData);
    }
    
    public bool MainRefreshRedPoint()
    {
        if (IsNewDay() || OnlineRed())
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Grade 4 is treated as everything claimed. Otherwise the OnLineConfig entry at the current
    /// grade gives the duration onlineTimes must reach. It logs an analytics event each time it
    /// returns true.
    /// </summary>
    public bool OnlineRed()
    {
        if (signInData.getOnlineGrade == 4)
        {
            return false;
        }
        var con = CSingleton<StaticData>.Instance.GetInfoList<OnLineConfig>();
        if (con[signInData.getOnlineGrade].duration <= signInData.onlineTimes)
        {
            Singleton<AdControl>.Instance.UMDaySave("online_arrive",getTime());
            return true;
        }

        return false;
    }

    /// <summary>
    /// Maps grade 1–4 to the labels sent with the analytics event; grade 0 and any other value fall
    /// back to "1".
    /// </summary>
    public String getTime()
    {
        switch (signInData.getOnlineGrade)
        {
            case 1:
                return "1";
            case 2:
                return "3";
            case 3:
                return "5";
            case 4:
                return "10";
        }

        return "1";
    }

    /// <summary>
    /// A zero timestamp means no sign-in yet, so it reports a new day.
    /// </summary>
    public bool IsNewDay()
    {
        DateTime now = GameClock.GetGameTime;
        if (signInData.lastSignInTimestamp == 0)
        {
            return true;
        }
        DateTime last = Helper.GetDateTimeByTimestamp(signInData.lastSignInTimestamp);
        return Helper.IsOneDayApart(now, last);
    }

    /// <summary>
    /// When the stored online timestamp is a day apart from game time, it restarts the online count
    /// and grade at zero and saves.
    /// </summary>
    public void RefreshData()
    {
        DateTime now = GameClock.GetGameTime;
        DateTime online = Helper.GetDateTimeByTimestamp(signInData.onlineTimestamp);
        if (Helper.IsOneDayApart(now, online))
        {
            signInData.onlineTimestamp = Helper.GetNowTimestamp();
            signInData.onlineTimes = 0;
            signInData.getOnlineGrade = 0;
            Save();
        }
    }


}

/// <summary>
/// Persisted sign-in state. Fields left unset start at zero, so a new save has no last sign-in and
/// IsNewDay returns true.
/// </summary>
public class SignInData
{
    public int signInDayTimes;//签到天数
    public long lastSignInTimestamp;//上次签到时间戳

    public long onlineTimestamp;//在线领取时间
    public int onlineTimes;//累计在线次数
    public int getOnlineGrade;//领取在线阶段

    public bool dayShow;
    public int dayCir;//第几次循环

    public SignInData()
    {
        this.dayShow = false;
        this.dayCir = 1;
    }
}
