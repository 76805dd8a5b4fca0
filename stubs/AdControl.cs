// Stand-in for the ad and analytics SDK: ads play at once, analytics events go to Debug.Log.
using System;
using UnityEngine;

public class AdControl : Singleton<AdControl>
{
    public bool isUp;

    public void ShowRwAd(string place, Action onRewarded)
    {
        Debug.Log("rewarded video: " + place);
        onRewarded();
    }

    public void ShowPicDeal(string place)
    {
        Debug.Log("interstitial: " + place);
    }

    public void UMTimesSave(string eventId, string value)
    {
        Debug.Log("event " + eventId + ": " + value);
    }

    public void UMDaySave(string eventId, string value)
    {
        Debug.Log("day event " + eventId + ": " + value);
    }
}
