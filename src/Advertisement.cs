/*
 * Sets up ads for the game through AdmofiAndroid. Start calls AdRequest, which places one banner
 * at the bottom of the screen and requests an interstitial for each of nine placement ids. Public
 * AdShow methods then show the interstitial for one placement each, and other scripts call them
 * from their own flow.
 */
using UnityEngine;

public class Advertisement : MonoBehaviour
{
    string _bannerAdUnitId = "YOUR_BANNER_AD_UNIT_ID";
    /// <summary>
    /// Each WB_ field names one interstitial placement; it is passed both to requestInterstitalAd
    /// in AdRequest and to showInterstitalAd in its AdShow method, so changing the field keeps both
    /// calls in step.
    /// </summary>
    string WB_MainMenu = "YOUR_MAIN_MENU_AD_UNIT_ID";
    string WB_Multiplayer = "YOUR_MULTIPLAYER_AD_UNIT_ID";
    string WB_Multiplayer2 = "YOUR_MULTIPLAYER2_AD_UNIT_ID";
    string WB_Multiplayer3 = "YOUR_MULTIPLAYER3_AD_UNIT_ID";
    string WB_Single = "YOUR_SINGLE_AD_UNIT_ID";
    string WB_Single2 = "YOUR_SINGLE2_AD_UNIT_ID";
    string WB_Single3 = "YOUR_SINGLE3_AD_UNIT_ID";
    string WB_Result = "YOUR_RESULT_AD_UNIT_ID";
    string WB_Pause = "YOUR_PAUSE_AD_UNIT_ID";
    void Start()
    {
        AdRequest();
    }

    public void AdRequest()
    {
        // The banner uses its own id, separate from the nine interstitial ids below.
        AdmofiAndroid.createBanner(_bannerAdUnitId, AdmofiAdPlacement.BannerBottom);
        AdmofiAndroid.requestInterstitalAd(WB_MainMenu);
        AdmofiAndroid.requestInterstitalAd(WB_Multiplayer);
        AdmofiAndroid.requestInterstitalAd(WB_Multiplayer2);
        AdmofiAndroid.requestInterstitalAd(WB_Multiplayer3);
        AdmofiAndroid.requestInterstitalAd(WB_Single);
        AdmofiAndroid.requestInterstitalAd(WB_Single2);
        AdmofiAndroid.requestInterstitalAd(WB_Single3);
        AdmofiAndroid.requestInterstitalAd(WB_Pause);
        AdmofiAndroid.requestInterstitalAd(WB_Result);
        
    
    }

    /// <summary>
    /// ButtonControler.countAd calls AdShowPause; the other show methods take no arguments, so they
    /// can be hooked to UI or other callers directly.
    /// </summary>
    public void AdShowMainMenu()
    {
        AdmofiAndroid.showInterstitalAd(WB_MainMenu);
    }
    public void AdShowMultiplayer()
    {
        AdmofiAndroid.showInterstitalAd(WB_Multiplayer);
    }
    public void AdShowMultiplayer2()
    {
        AdmofiAndroid.showInterstitalAd(WB_Multiplayer2);
    }
    public void AdShowMultiplayer3()
    {
        AdmofiAndroid.showInterstitalAd(WB_Multiplayer3);
    }
    public void AdShowSingle()
    {
        AdmofiAndroid.showInterstitalAd(WB_Single);
    }
    public void AdShowSingle2()
    {
        AdmofiAndroid.showInterstitalAd(WB_Single2);
    }
    public void AdShowSingle3()
    {
        AdmofiAndroid.showInterstitalAd(WB_Single3);
    }
    public void AdShowPause()
    {
        AdmofiAndroid.showInterstitalAd(WB_Pause);
    }
    public void AdShowResult()
    {
        AdmofiAndroid.showInterstitalAd(WB_Result);
    }
}
