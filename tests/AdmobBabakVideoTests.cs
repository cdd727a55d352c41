/*
 * Tests AdmobBabakVideo against the shared RewardBasedVideoAd singleton, whose Show clears its
 * loaded flag and fires the reward and close events before it returns. Each test builds a fresh
 * component and runs its private Start in the constructor. Dispose detaches that component's
 * handlers so later instances don't fire them too.
 */
using System;
using System.IO;
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class AdmobBabakVideoTests : IDisposable
{
    readonly AdmobBabakVideo ad = new AdmobBabakVideo { Hadiah = new Text() };

    public AdmobBabakVideoTests()
    {
        // Test order isn't fixed, so a leftover loaded ad is spent first; the test at 121 can then
        // pass only if Start loads a new ad.
        RewardBasedVideoAd.Instance.Show(); // spends an ad that an earlier test left loaded
        typeof(AdmobBabakVideo).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ad, null);
    }

    public void Dispose()
    {
        RewardBasedVideoAd.Instance.OnAdClosed -= ad.HandleOnAdClosed;
        RewardBasedVideoAd.Instance.OnAdRewarded -= ad.HandleOnAdRewarded;
    }

    [Fact]
    public void StartSetsNoAndLoadsAnAd()
    {
        Assert.Equal("no", ad.Hadiah.text);
        Assert.True(RewardBasedVideoAd.Instance.IsLoaded());
    }

    [Fact]
    public void LoadButtonRequestsAnAd()
    {
        var loads = 0;
        EventHandler<EventArgs> count = (s, e) => loads++;
        RewardBasedVideoAd.Instance.OnAdLoaded += count;
        ad.btnLoadAdVideo();
        RewardBasedVideoAd.Instance.OnAdLoaded -= count;
        Assert.Equal(1, loads);
    }

    [Fact]
    public void ShowButtonAddsPointsOnCloseAndLoadsTheNextAd()
    {
        PlayerPrefs.SetInt("pointPrefs", 1200);
        ad.btnShowVideo();
        Assert.Equal("ok", ad.Hadiah.text);
        // 1200 becoming 1500 means the close handler must add 300.
        Assert.Equal(1500, PlayerPrefs.GetInt("pointPrefs"));
        Assert.True(RewardBasedVideoAd.Instance.IsLoaded());
    }

    [Fact]
    public void ShowButtonLogsTheRewardOrVideoNotShow()
    {
        var log = new StringWriter();
        Console.SetOut(log);
        ad.btnShowVideo();
        Assert.Contains("You just got 10 coins!", log.ToString());
        Dispose();
        // With the handlers detached, this Show spends the ad loaded after the first show, so the
        // next press finds nothing loaded.
        RewardBasedVideoAd.Instance.Show();
        ad.btnShowVideo();
        // EndsWith, because the log still holds the first show's output.
        Assert.EndsWith("Video Not Show" + Environment.NewLine, log.ToString());
    }
}
