/*
 * Shows a Google AdMob rewarded video when an input entity gets AdMobShowRewardedComp, and unlocks
 * a word group once the viewer earns the reward. The constructor wires handlers on the
 * RewardBasedVideoAd instance and starts the first load, and closing an ad starts the next one.
 * The reward handler reads the guid from gameStateC.wordGroupReward at the moment of the reward,
 * so that component must be set before the ad finishes.
 */
using System;
using System.Collections.Generic;
using Custom.Scripts;
using Entitas;
using UnityEngine;
using GoogleMobileAds.Api;

namespace Custom.Sources
{
    public class AdMobRewardedSystem : ReactiveSystem<InputCEntity>
    {
        private Contexts _contexts;
        private RewardBasedVideoAd _adView;
        private string _adUnitId = "YOUR_REWARDED_AD_UNIT_ID";

        public AdMobRewardedSystem(Contexts contexts) : base(contexts.inputC)
        {
            _contexts = contexts;

            InitAd();
            RequestAd();
        }

        protected override ICollector<InputCEntity> GetTrigger(IContext<InputCEntity> context)
        {
            return context.CreateCollector(InputCMatcher.AdMobShowRewardedComp);
        }

        protected override bool Filter(InputCEntity ent)
        {
            return ent.isAdMobShowRewardedComp;
        }

        protected override void Execute(List<InputCEntity> ents)
        {
            if (_adView.IsLoaded())
            {
                Debug.Log($"Showing ad");
                _adView.Show();
            }
            else
            {
                // With no loaded ad, a modal tells the player so, and the callback passed to it
                // starts a fresh load.
                PopupModal.Instance.Show("Sorry, couldn't find Ad for you", () => { RequestAd(); }, null);
                Debug.Log($"Ad is not loaded");
            }

            foreach (InputCEntity ent in ents)
            {
                ent.isDestroyFlag = true;
            }
        }

        private void InitAd()
        {
            _adView = RewardBasedVideoAd.Instance;
            _adView.OnAdClosed +=
                (object sender, EventArgs args) => { RequestAd(); };
            _adView.OnAdLoaded +=
                (object sender, EventArgs args) => { Debug.Log($"Loaded Ad {sender} : {args}"); };
            _adView.OnAdFailedToLoad += (object sender, AdFailedToLoadEventArgs args) =>
            {
                Debug.Log($"Failed Load Ad {sender} : {args}");
            };
            // The reward goes through a WordGroupUnlocked entity built by CreateEnt rather than
            // changing game state directly here.
            _adView.OnAdRewarded += (object sender, Reward reward) =>
            {
                Debug.Log($"OnAdRewarded");

                CreateEnt.WordGroupUnlocked(_contexts, _contexts.gameStateC.wordGroupReward.Guid);
            };
        }

        private void RequestAd()
        {
            AdRequest request = new AdRequest.Builder()
                .AddTestDevice("SIMULATOR")
                .AddTestDevice("TEST_DEVICE_ID_1")
                .AddTestDevice("TEST_DEVICE_ID_2")
                .Build();
            // The ad unit id is passed on each load rather than when the ad object is created,
            // unlike the interstitial.
            _adView.LoadAd(request, _adUnitId);
        }
    }
}
