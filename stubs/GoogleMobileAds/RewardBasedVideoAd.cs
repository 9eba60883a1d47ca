// Stand-in for the Google Mobile Ads SDK (ad service, not rebuilt): loads fill at once unless a
// test says there is no fill; a shown ad is printed as a viewer would see it.
// One process-wide instance; AdNetwork.Reset replaces it for a fresh scene.
using System;

namespace GoogleMobileAds.Api
{
    public class RewardBasedVideoAd : FullScreenAd
    {
        private static RewardBasedVideoAd _instance = new RewardBasedVideoAd();

        public static RewardBasedVideoAd Instance => _instance;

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
            _adUnitId = adUnitId;
            Load();
        }

        /// <summary>
        /// Plays the loaded video to its end, rewards the viewer, then closes; does nothing when
        /// none is loaded.
        /// </summary>
        public void Show()
        {
            if (!Present("rewarded video"))
                return;

            AdNetwork.RewardedShows++;
            OnAdRewarded?.Invoke(this, new Reward { Type = "reward", Amount = 1 });
            Close();
        }
    }
}
