// Stand-in for the Google Mobile Ads SDK (ad service, not rebuilt): loads fill at once unless a
// test says there is no fill; a shown ad is printed as a viewer would see it.
// A banner shows itself as soon as it loads, as a real banner does.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize(320, 50);

        private readonly int _width;
        private readonly int _height;

        private AdSize(int width, int height)
        {
            _width = width;
            _height = height;
        }

        public override string ToString()
        {
            return $"{_width}x{_height}";
        }
    }

    public enum AdPosition
    {
        Top,
    }

    public class BannerView
    {
        private readonly string _adUnitId;
        private readonly AdSize _size;
        private readonly AdPosition _position;

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            _adUnitId = adUnitId;
            _size = size;
            _position = position;
        }

        public void LoadAd(AdRequest request)
        {
            if (!AdNetwork.HasFill)
            {
                OnAdFailedToLoad?.Invoke(this, AdNetwork.NoFill());
                return;
            }

            Debug.Log($"[ad] banner {_size} shown at {_position.ToString().ToLowerInvariant()}");
            OnAdLoaded?.Invoke(this, EventArgs.Empty);
        }

        public override string ToString()
        {
            return $"BannerView({_adUnitId})";
        }
    }
}
