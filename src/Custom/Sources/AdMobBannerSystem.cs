/*
 * Shows a banner ad at the top of the screen when the Entitas systems start. Initialize hands off
 * to InitBanner, which creates the view, builds a request naming three test devices, attaches
 * logging handlers for load success and failure, and then asks for the ad.
 */
using Entitas;
using GoogleMobileAds.Api;
using UnityEngine;

namespace Custom.Sources
{
    public class AdMobBannerSystem : IInitializeSystem
    {
        BannerView _adView;
        private string _adUnitId = "YOUR_AD_UNIT_ID";

        // Use this for initialization
        public void Initialize()
        {
            InitBanner();
        }

        void InitBanner()
        {
            _adView = new BannerView(_adUnitId, AdSize.Banner, AdPosition.Top);

            AdRequest request =
                new AdRequest.Builder()
                    .AddTestDevice("SIMULATOR")
                    .AddTestDevice("TEST_DEVICE_ID_1")
                    .AddTestDevice("TEST_DEVICE_ID_2")
                    .Build();

            // The handlers are attached before LoadAd, so a result reported by that call still
            // gets logged.
            _adView.OnAdLoaded += (sender, args) =>
            {
                Debug.Log(string.Format("Loaded Ad {0} : {1}", sender, args));
            };
            _adView.OnAdFailedToLoad += (sender, args) =>
            {
                Debug.Log(string.Format("Failed Load Ad {0} : {1}", sender, args));
            };

            // Load the banner with the request.
            _adView.LoadAd(request);
        }
    }
}
