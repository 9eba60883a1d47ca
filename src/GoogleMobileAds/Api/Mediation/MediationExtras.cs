using System.Collections.Generic;

namespace GoogleMobileAds.Api.Mediation
{
    /// <summary>
    /// Provides data, implemented by all mediation classes for network extras.
    /// </summary>
    public abstract class MediationExtras
    {
        /// <summary>
        /// Gets or sets additional data to send to a mediation adapter.
        /// </summary>
        public Dictionary<string, string> Extras { get; protected set; }
        
        /// <summary>
        /// Get the Android mediation extras builder class name.
        /// </summary>
        public abstract string AndroidMediationExtraBuilderClassName { get; }

        /// <summary>
        /// Get the iOS mediation extras builder class name.
        /// </summary>
        public abstract string IOSMediationExtraBuilderClassName { get; }
    }
}
