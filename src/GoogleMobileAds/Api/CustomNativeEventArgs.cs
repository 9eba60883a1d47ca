using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    // Extra information available when custom native ads event is triggered.
    public class CustomNativeEventArgs : EventArgs
    {
        /// <summary>
        /// nativeAd stays null unless the code raising the event assigns it.
        /// </summary>
        public CustomNativeEventArgs()
        {
        }

        // Gets the custom native ad generated when custom native ads are loaded.
        public CustomNativeTemplateAd nativeAd { get; set; }
    }
}
