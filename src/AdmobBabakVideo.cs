/*
 * Runs a rewarded video ad through the shared Google Mobile Ads instance, wiring its events in
 * Start and loading the first ad at once. A UI button calls the show path, which plays the ad only
 * if one has loaded. When the ad closes, 300 points are added to the "pointPrefs" value saved in
 * PlayerPrefs and the next ad is requested.
 */
using System;
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.UI;

public class AdmobBabakVideo : MonoBehaviour {

    private RewardBasedVideoAd rewardBasedVideoAdB;
    private bool shown;
    int point;
    int intHadiah;

    public Text Hadiah;
    public Text txtPoint;
    // Use this for initialization
    void Start()
    {
        // Hadiah reads "no" until an ad closes, when it changes to "ok".
        Hadiah.text = "no";
        // Handlers must be attached before LoadRewardBasedAd runs so that no load event is missed.
        rewardBasedVideoAdB = RewardBasedVideoAd.Instance;
        rewardBasedVideoAdB.OnAdLoaded += HandleOnAdLoaded;
        rewardBasedVideoAdB.OnAdFailedToLoad += HandleOnAdFailedToLoad;
        rewardBasedVideoAdB.OnAdOpening += HandleOnAdOpening;
        rewardBasedVideoAdB.OnAdStarted += HandleOnAdStarted;
        rewardBasedVideoAdB.OnAdRewarded += HandleOnAdRewarded;
        rewardBasedVideoAdB.OnAdClosed += HandleOnAdClosed;
        rewardBasedVideoAdB.OnAdLeavingApplication += HandleOnAdLeavingApplication;

        LoadRewardBasedAd();
    }

    // Update is called once per frame
    void Update()
    {

    }

    //Load Video
    public void btnLoadAdVideo()
    {
        LoadRewardBasedAd();

    }
    //Show Video
    public void btnShowVideo()
    {
        ShowRewardBasedAd();

    }
    void ShowRewardBasedAd()
    {
        // If no ad is ready yet, nothing is shown and only a log line is written.
        if (this.rewardBasedVideoAdB.IsLoaded())
        {
            this.rewardBasedVideoAdB.Show();
        }
        else
        {
            print("Video Not Show");
        }
    }
    private void LoadRewardBasedAd()
    {
        string adUnitId = "YOUR_AD_UNIT_ID";
        this.rewardBasedVideoAdB.LoadAd(new AdRequest.Builder().Build(), adUnitId);
    }

    public void HandleOnAdLoaded(object sender, EventArgs args)
    {
    }

    public void HandleOnAdFailedToLoad(object sender, EventArgs args)
    {
        //handle fail load video
    }

    public void HandleOnAdOpening(object sender, EventArgs args)
    {
        //handle open video
    }

    public void HandleOnAdStarted(object sender, EventArgs args)
    {
        //handle start
    }

    public void HandleOnAdClosed(object sender, EventArgs args)
    {
        //handle close video after watch
        Hadiah.text = "ok";
        // The 300 points are added on every close, whether or not OnAdRewarded fired; for example,
        // a stored 500 becomes 800, and a missing key reads as 0 and becomes 300.
        point = PlayerPrefs.GetInt("pointPrefs") + 300;
        PlayerPrefs.SetInt("pointPrefs", point);
        // A new ad is requested at once so that the next show finds one loaded.
        LoadRewardBasedAd();
    }

    public void HandleOnAdRewarded(object sender, Reward args)
    {
        //handle reward after watch
        print(string.Format("You just got {0} {1}!", args.Amount, args.Type));
    }

    public void HandleOnAdLeavingApplication(object sender, EventArgs args)
    {
        //handle video leave
    }
}
