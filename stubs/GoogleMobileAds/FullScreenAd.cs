// Stand-in for the Google Mobile Ads SDK (ad service, not rebuilt): loads fill at once unless a
// test says there is no fill; a shown ad is printed as a viewer would see it.
// What the interstitial and the rewarded video share: loading, and showing a loaded ad once.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public abstract class FullScreenAd
    {
        protected string _adUnitId;
        private bool _loaded;

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdClosed;

        public bool IsLoaded()
        {
            return _loaded;
        }

        protected void Load()
        {
            _loaded = AdNetwork.HasFill;
            if (_loaded)
                OnAdLoaded?.Invoke(this, EventArgs.Empty);
            else
                OnAdFailedToLoad?.Invoke(this, AdNetwork.NoFill());
        }

        /// <summary>
        /// Shows the loaded ad to the viewer; false when none is loaded. A loaded ad is shown once.
        /// </summary>
        protected bool Present(string what)
        {
            if (!_loaded)
                return false;

            _loaded = false;
            Debug.Log($"[ad] {what} shown");
            return true;
        }

        protected void Close()
        {
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public override string ToString()
        {
            return $"{GetType().Name}({_adUnitId})";
        }
    }
}
