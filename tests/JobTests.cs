using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JobTests
{
    readonly Advertisement ads = new Advertisement();
    readonly ButtonControler buttons = new ButtonControler { pause = new Button(), PauseAnim = new Animator() };

    public JobTests()
    {
        // Leftover coroutines from an earlier test would otherwise keep running, and leftover ad
        // records would accumulate, during later Step calls.
        MonoBehaviour.Coroutines.Clear();
        AdmofiAndroid.Requested.Clear();
        AdmofiAndroid.Shown.Clear();
        // Linking here makes each test's ButtonControler use that test's own Advertisement.
        buttons.ads = ads;
    }

    static void Start(MonoBehaviour script)
    {
        script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
    }

    [Fact]
    public void StartSetsCfm()
    {
        Start(buttons);
        Assert.Equal(1, PlayerPrefs.Ints["CFM"]);
    }

    [Fact]
    public void RestartReloadsTheLoadedLevel()
    {
        // Level 3 and timeScale 0 are set first, so the asserts show that restart reloads the
        // current index and brings time back to 1.
        Application.loadedLevel = 3;
        Time.timeScale = 0;
        buttons.restartGAme();
        Assert.Equal(3, Application.LastLoaded);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void MenuLoadsMenuSystem()
    {
        Time.timeScale = 0;
        buttons.MenuPage();
        Assert.Equal("MenuSystem", Application.LastLoaded);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void PauseAndResume()
    {
        buttons.PauseButton();
        Assert.False(buttons.pause.interactable);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal("pausecome", buttons.PauseAnim.Played);
        buttons.REsumeBUtton();
        Assert.True(buttons.pause.interactable);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal("pausego", buttons.PauseAnim.Played);
    }

    [Fact]
    public void ExitQuits()
    {
        buttons.ExitButtonPause();
        Assert.True(Application.Quitted);
    }

    [Fact]
    public void AdsStartCreatesBannerAndRequestsAllUnits()
    {
        Start(ads);
        Assert.Equal("YOUR_BANNER_AD_UNIT_ID", AdmofiAndroid.BannerUnit);
        Assert.Equal(AdmofiAdPlacement.BannerBottom, AdmofiAndroid.BannerPlacement);
        // Distinct counts unique IDs, so nine means nine different units, matching the nine AdShow
        // calls below; a repeated ID would not raise the count.
        Assert.Equal(9, AdmofiAndroid.Requested.Distinct().Count());
    }

    [Fact]
    public void EachAdShowShowsItsOwnUnit()
    {
        Start(ads);
        ads.AdShowMainMenu();
        ads.AdShowMultiplayer();
        ads.AdShowMultiplayer2();
        ads.AdShowMultiplayer3();
        ads.AdShowSingle();
        ads.AdShowSingle2();
        ads.AdShowSingle3();
        ads.AdShowPause();
        ads.AdShowResult();
        // List equality checks order as well, so the nth show must use the nth requested unit; the
        // stub records only requested IDs.
        Assert.Equal(AdmofiAndroid.Requested, AdmofiAndroid.Shown);
    }

    [Fact]
    public void PauseAdShowsAfterHalfASecondOfRealTime()
    {
        Start(ads);
        float pressed = Time.realtimeSinceStartup;
        buttons.PauseButton();
        // The 5-second cap keeps the loop from hanging if no ad ever appears.
        while (AdmofiAndroid.Shown.Count == 0 && Time.realtimeSinceStartup < pressed + 5)
        {
            MonoBehaviour.Step();
        }
        // The delay must be real time, since the pause sets timeScale to 0.
        Assert.True(Time.realtimeSinceStartup >= pressed + 0.5f);
        Assert.Equal(new[] { "YOUR_PAUSE_AD_UNIT_ID" }, AdmofiAndroid.Shown);
    }
}
