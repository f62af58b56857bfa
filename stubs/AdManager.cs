// Stand-in for the AdMob and PlayHaven ad services.
using System.Collections.Generic;

public static class AdManager
{
    public static List<string> Shown = new List<string>();

    public static void ShowAdmobInterstitial() { Shown.Add("interstitial"); }

    public static void ShowPHContent(string placement) { Shown.Add(placement); }
}
