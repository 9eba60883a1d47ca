// Stand-in for the Google Mobile Ads SDK (ad service, not rebuilt): loads fill at once unless a
// test says there is no fill; a shown ad is printed as a viewer would see it.
namespace GoogleMobileAds.Api
{
    public class InterstitialAd : FullScreenAd
    {
        public InterstitialAd(string adUnitId)
        {
            _adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            Load();
        }

        /// <summary>
        /// Shows the loaded ad, which the viewer then closes; does nothing when none is loaded.
        /// </summary>
        public void Show()
        {
            if (!Present("interstitial"))
                return;

            AdNetwork.InterstitialShows++;
            Close();
        }
    }
}
