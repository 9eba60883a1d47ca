// Stand-in for the Google Mobile Ads SDK (ad service, not rebuilt): loads fill at once unless a
// test says there is no fill; a shown ad is printed as a viewer would see it.
// A load request. The stand-in serves every device alike, so test device ids are accepted and
// not kept.
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        private AdRequest()
        {
        }

        public class Builder
        {
            public Builder AddTestDevice(string deviceId)
            {
                return this;
            }

            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }
}
