using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    // Represents a reward awarded for a rewarded ad.
    public class Reward : EventArgs
    {
        // The type of virtual currency the reward should be awarded in.
        public string Type { get; set; }

        // The reward amount that should be awarded to a user.
        public double Amount { get; set; }
    }
}
