using System;
using System.Reflection;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    public class MobileAds
    {
        // Singleton client instance
        private static readonly IMobileAdsClient client = MobileAds.GetMobileAdsClient();

        // Immediately initializes the Google Mobile Ads Unity SDK when called with a valid AdMob
        // App ID.
        //
        // This is the recommended approach to initialize the Google Mobile Ads Unity SDK at game
        // startup.  Availability of mediation networks are configured through the AdMob front end.
        public static void Initialize(string appId)
        {
            // Every call goes through the one client made in the static initializer.
            client.Initialize(appId);
        }

        /// <summary>
        /// Found by name through reflection, so there is no compile-time reference to the factory.
        /// If the type is missing, GetType returns null and the static initializer throws on first
        /// use of MobileAds.
        /// </summary>
        private static IMobileAdsClient GetMobileAdsClient()
        {
            Type googleMobileAdsClientFactory = Type.GetType(
                "GoogleMobileAds.GoogleMobileAdsClientFactory,Assembly-CSharp");
            MethodInfo mobileAdsInstanceMethod = googleMobileAdsClientFactory.GetMethod(
                "MobileAdsInstance",
                BindingFlags.Public | BindingFlags.Static);
            return (IMobileAdsClient) mobileAdsInstanceMethod.Invoke(null, null);
        }
    }
}
