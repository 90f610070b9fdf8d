/*
 * When the scene starts, builds a default ad request and loads one standard-size banner placed at
 * the top of the screen.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class Admana : MonoBehaviour
{
    void Start()
    {
        this.RequestBanner();
    }

    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        BannerView banner = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
        AdRequest request = new AdRequest.Builder().Build();
        banner.LoadAd(request);
    }
}
