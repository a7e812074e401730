// Stand-in for the ad SDK: it serves no ads, only records them; a unit shows only once requested.
using System.Collections.Generic;

public enum AdmofiAdPlacement
{
    BannerBottom
}

public static class AdmofiAndroid
{
    public static string BannerUnit;
    public static AdmofiAdPlacement BannerPlacement;
    public static List<string> Requested = new();
    public static List<string> Shown = new();
    public static void createBanner(string adUnitId, AdmofiAdPlacement placement)
    {
        BannerUnit = adUnitId;
        BannerPlacement = placement;
    }
    public static void requestInterstitalAd(string adUnitId)
    {
        Requested.Add(adUnitId);
    }
    public static void showInterstitalAd(string adUnitId)
    {
        if (Requested.Contains(adUnitId))
        {
            Shown.Add(adUnitId);
        }
    }
}
