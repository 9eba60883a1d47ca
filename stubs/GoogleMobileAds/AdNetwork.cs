// Stand-in for the Google Mobile Ads SDK (ad service, not rebuilt): loads fill at once unless a
// test says there is no fill; a shown ad is printed as a viewer would see it.
// AdNetwork is the stand-in's own switchboard for tests: the fill switch, show counters,
// and Reset for a fresh scene (RewardBasedVideoAd.Instance is process-wide, and each new game
// scene subscribes its handlers to it again).
namespace GoogleMobileAds.Api
{
    public static class AdNetwork
    {
        /// <summary>
        /// When false, every load fails (OnAdFailedToLoad) and nothing is loaded.
        /// </summary>
        public static bool HasFill = true;

        public static int InterstitialShows;
        public static int RewardedShows;

        /// <summary>
        /// Clears the counters, restores fill, and makes a new RewardBasedVideoAd.Instance with no
        /// handlers and nothing loaded.
        /// </summary>
        public static void Reset()
        {
            HasFill = true;
            InterstitialShows = 0;
            RewardedShows = 0;
            RewardBasedVideoAd.ResetInstance();
        }

        internal static AdFailedToLoadEventArgs NoFill()
        {
            return new AdFailedToLoadEventArgs { Message = "No fill" };
        }
    }
}
