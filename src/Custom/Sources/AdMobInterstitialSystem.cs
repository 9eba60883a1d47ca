/*
 * Shows a Google AdMob interstitial when an input entity gets the AdMobShowInterstitialComp flag.
 * The constructor builds the ad and starts its first load, so an ad may be ready before the first
 * request arrives. Closing a shown ad starts the next load. Each batch of flagged entities yields
 * at most one show attempt, and those entities are then flagged for destruction.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using GoogleMobileAds.Api;

namespace Custom.Sources
{
    public class AdMobInterstitialSystem : ReactiveSystem<InputCEntity>
    {
        private InterstitialAd _adView;
        private string _adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";

        public AdMobInterstitialSystem(Contexts contexts) : base(contexts.inputC)
        {
            InitAd();
            RequestAd();
        }

        protected override ICollector<InputCEntity> GetTrigger(IContext<InputCEntity> context)
        {
            return context.CreateCollector(InputCMatcher.AdMobShowInterstitialComp);
        }

        protected override bool Filter(InputCEntity ent)
        {
            return ent.isAdMobShowInterstitialComp;
        }

        protected override void Execute(List<InputCEntity> ents)
        {
            // When no ad has finished loading, the request is only logged and no new load is
            // started here.
            if (_adView.IsLoaded())
            {
                Debug.Log($"Showing admob interstitial");
                _adView.Show();
            }
            else
            {
                Debug.Log($"Interstitial is not loaded");
            }

            // Request entities are flagged for destruction whether or not an ad was shown, so a
            // request is never retried on a later frame.
            foreach (InputCEntity ent in ents)
            {
                ent.isDestroyFlag = true;
            }
        }

        private void InitAd()
        {
            _adView = new InterstitialAd(_adUnitId);
            _adView.OnAdClosed +=
                (object sender, EventArgs args) => { RequestAd(); };
            _adView.OnAdLoaded +=
                (object sender, EventArgs args) => { Debug.Log($"Loaded Ad {sender} : {args}"); };
            _adView.OnAdFailedToLoad +=
                (object sender, AdFailedToLoadEventArgs args) => { Debug.Log($"Failed Load Ad {sender} : {args}"); };
        }

        private void RequestAd()
        {
            AdRequest request = new AdRequest.Builder()
                .AddTestDevice("SIMULATOR")
                //add your testing device ids here.
                .AddTestDevice("TEST_DEVICE_ID_1")
                .AddTestDevice("TEST_DEVICE_ID_2")
                .AddTestDevice("TEST_DEVICE_ID_3")
                .Build();
            _adView.LoadAd(request);
        }
    }
}
