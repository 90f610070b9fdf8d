// Stand-in for the Google Mobile Ads plugin, which can't be had here. There is no ad service:
// LoadAd writes what was asked for, and no ad is shown.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdSize { Banner }

    public enum AdPosition { Top }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class BannerView
    {
        readonly string adUnitId;
        readonly AdSize adSize;
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }

        public void LoadAd(AdRequest request) =>
            Console.WriteLine($"Ad request: {this.adSize} banner at {this.position} for {this.adUnitId} (stand-in: no ad is served)");
    }
}
