// Stand-in for the ConsoliAds ad SDK, which can't be had here: it shows no ad and prints the
// interstitial asked for instead.
using System;

public class ConsoliAds
{
    public static ConsoliAds Instance = new ConsoliAds();

    /// <summary>
    /// The store link that the real SDK takes from the app's settings.
    /// </summary>
    public string rateUsURL = "https://play.google.com/store/apps/details?id=com.example.makeover";

    public void ShowInterstitial(int index)
    {
        Console.WriteLine("interstitial " + index);
    }

    public string RateUsURL()
    {
        return rateUsURL;
    }
}
