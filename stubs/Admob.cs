// Stand-in for the ad service's plug-in: no ad is shown, each request is only counted so that the
// host can read it.
public class AdmobVNTIS
{
    public static int bannersShown;

    public static void _showBanner()
    {
        bannersShown++;
    }
}

public class AdmobVNTIS_Interstitial
{
    public static int interstitialsShown;

    public static void _showInterstitialImmediately()
    {
        interstitialsShown++;
    }
}
