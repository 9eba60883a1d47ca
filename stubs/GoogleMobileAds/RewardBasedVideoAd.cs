// Stand-in for the Google Mobile Ads SDK (ad service, not rebuilt): loads fill at once unless a
// test says there is no fill; a shown ad is printed as a viewer would see it.
// One process-wide instance; AdNetwork.Reset replaces it for a fresh scene.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class RewardBasedVideoAd
    {
        private static RewardBasedVideoAd _instance = new RewardBasedVideoAd();

        public static RewardBasedVideoAd Instance => _instance;

        private bool _loaded;
        private string _adUnitId;

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdClosed;
        public event EventHandler<Reward> OnAdRewarded;

        private RewardBasedVideoAd()
        {
        }

        internal static void ResetInstance()
        {
            _instance = new RewardBasedVideoAd();
        }

        public void LoadAd(AdRequest request, string adUnitId)
        {
            AdNetwork.RewardedRequests++;
            _adUnitId = adUnitId;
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
        /// Plays the loaded video to its end, rewards the viewer, then closes; does nothing when
        /// none is loaded. A loaded video is shown once.
        /// </summary>
        public void Show()
        {
            if (!_loaded)
                return;

            _loaded = false;
            AdNetwork.RewardedShows++;
            Debug.Log("[ad] rewarded video shown");
            OnAdRewarded?.Invoke(this, new Reward { Type = "reward", Amount = 1 });
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public override string ToString()
        {
            return $"RewardBasedVideoAd({_adUnitId})";
        }
    }
}
