// Stand-in for the Google Mobile Ads SDK (ad service, not rebuilt): loads fill at once unless a
// test says there is no fill; a shown ad is printed as a viewer would see it.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class InterstitialAd
    {
        private readonly string _adUnitId;
        private bool _loaded;

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
            _adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            AdNetwork.InterstitialRequests++;
            _loaded = AdNetwork.HasFill;
            if (_loaded)
                OnAdLoaded?.Invoke(this, EventArgs.Empty);
            else
                OnAdFailedToLoad?.Invoke(this, AdNetwork.NoFill());
        }

        public bool IsLoaded()
        {
            return _loaded;
        }

        /// <summary>
        /// Shows the loaded ad, which the viewer then closes; does nothing when none is loaded.
        /// A loaded ad is shown once.
        /// </summary>
        public void Show()
        {
            if (!_loaded)
                return;

            _loaded = false;
            AdNetwork.InterstitialShows++;
            Debug.Log("[ad] interstitial shown");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public override string ToString()
        {
            return $"InterstitialAd({_adUnitId})";
        }
    }
}
