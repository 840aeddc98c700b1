/*
 * Runs the program's entry point for one scene, then checks static state: saved values, the ad
 * counter and the last level loaded. PlayerPrefs keys persist between tests, so each test sets
 * those it relies on.
 */
using UnityEngine;
using Xunit;

public class LoadingTests
{
    static void Open(string scene)
    {
        // The scene becomes the sole command-line argument, so the entry point's loop runs once.
        typeof(loading).Assembly.EntryPoint.Invoke(null, new object[] { new[] { scene } });
    }

    [Fact]
    public void FirstLaunchSeedsSaveDataAndOpensGame()
    {
        PlayerPrefs.SetInt("firstload", 0);
        PlayerPrefs.SetInt("money", 500);
        Open("shop");
        Assert.Equal(0, gamedata.money);
        Assert.Equal("game", Application.loadedLevelName);
    }

    [Theory]
    [InlineData("menu", 0, 0, 1)]
    [InlineData("shop", 0, 0, 0)]
    [InlineData("menu", 1, 0, 0)]
    [InlineData("menu", 0, 1, 0)]
    public void LaterLoadShowsAdUnlessSuppressed(string scene, int dontshowadnow, int adsremoved, int ads)
    {
        PlayerPrefs.SetInt("firstload", 1);
        PlayerPrefs.SetInt("dontshowadnow", dontshowadnow);
        PlayerPrefs.SetInt("adsremoved", adsremoved);
        // The counter is static and never reset, so only the difference counts.
        int before = showad.adsshown;
        Open(scene);
        Assert.Equal(ads, showad.adsshown - before);
        Assert.Equal(0, PlayerPrefs.GetInt("dontshowadnow"));
        Assert.Equal(scene, Application.loadedLevelName);
    }
}
