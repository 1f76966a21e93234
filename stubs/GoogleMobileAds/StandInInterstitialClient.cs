// Stand-in for the ad network, which is not rebuilt here: an interstitial client that keeps its ad
// unit id, counts as loaded once LoadAd was called, and shows the ad by printing it.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    class StandInInterstitialClient : IGoogleMobileAdsInterstitialClient
    {
        private string adUnitId;
        private bool loaded;

        public void CreateInterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void ShowInterstitial()
        {
            if (loaded)
                Console.WriteLine("Interstitial ad shown for ad unit " + adUnitId);
        }

        public void DestroyInterstitial()
        {
            loaded = false;
        }
    }
}
