using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    // Extra information available when an ad fails to load.
    public class AdFailedToLoadEventArgs : EventArgs
    {
        /// <summary>
        /// Message stays null until the code raising the event sets it.
        /// </summary>
        public AdFailedToLoadEventArgs()
        {
        }

        // The description of the failure.
        public string Message { get; set; }
    }
}
