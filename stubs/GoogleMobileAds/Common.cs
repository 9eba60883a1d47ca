// Stand-in for the Google Mobile Ads SDK (ad service, not rebuilt): only the types that the
// first-commit files in src/GoogleMobileAds/Api name. Nothing implements IMobileAdsClient, and
// nothing in the game calls MobileAds.Initialize.
namespace GoogleMobileAds.Common
{
    public interface IMobileAdsClient
    {
        void Initialize(string appId);
    }
}

namespace GoogleMobileAds.Api
{
    // Named by CustomNativeEventArgs; the stand-in serves no native ads.
    public class CustomNativeTemplateAd
    {
    }
}
