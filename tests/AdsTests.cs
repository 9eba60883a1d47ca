/*
 * Drives the game through taps to check the ad and purchase paths: rewarded ads that unlock a word
 * group, the "No ads" purchase and how it affects both kinds of ad, and how finished levels are
 * saved across a quit. Each test begins with GameTest.Start, which resets the ad network, the
 * store and the prefs file path before it builds the scene.
 */
using Custom.Scripts;
using Example;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

namespace Tests
{
    public class AdsTests : GameTest
    {
        [Fact]
        public void RewardedAdUnlocksGroupAndPopupAsksAgainWithoutFill()
        {
            Start();
            AdNetwork.HasFill = false;

            // Although HasFill is false, the first tap on a locked group still counts one rewarded
            // show and unlocks the group; only the second locked group gets the sorry popup.
            Assert.True(Tap("Food (locked)"));
            Assert.Equal(1, AdNetwork.RewardedShows);
            Assert.True(Tap("Food"));
            Assert.True(WindowsHolder.GameWindow.IsCurrentWindow);
            Tap("Back");

            Assert.True(Tap("Home (locked)"));
            Assert.NotNull(Shown("Sorry, couldn't find Ad for you"));
            // Fill is switched on before OK, so the retried tap on the same group is expected to
            // unlock it.
            AdNetwork.HasFill = true;
            Assert.True(Tap("OK"));
            Assert.Null(Shown("Sorry, couldn't find Ad for you"));
            Assert.True(Tap("Home (locked)"));
            Assert.NotNull(Shown("Home"));
        }

        [Fact]
        public void NoAdsIsRefusedUnlessTheStoreApprovesAndIsKeptAfterRestart()
        {
            Start();
            Assert.True(Tap("No ads"));
            Assert.NotNull(Shown("No ads"));
            Assert.False(Contexts.gameStateC.isIAP_NoAds);

            StandInStore.Approve("no_ads");
            Assert.True(Tap("No ads"));
            Assert.Null(Shown("No ads"));
            Assert.True(Contexts.gameStateC.isIAP_NoAds);
            Assert.True(Tap("Food"));
            Assert.Equal(0, AdNetwork.RewardedShows);
            // With the purchase kept, group taps show no rewarded ad, and ShowInterstitial gives
            // null.
            Assert.Null(CreateEnt.ShowInterstitial(Contexts));

            Engine.Quit();
            // Start reuses this test's PrefsFile, so the second start reads what Quit saved.
            Start();
            Assert.True(Contexts.gameStateC.isIAP_NoAds);
            Assert.Null(Shown("No ads"));
            Assert.NotNull(Shown("Home"));
        }

        [Fact]
        public void ProgressIsWrittenAtQuitAndReadAtNextStart()
        {
            var words = WordsFile(
                "Solo,hi,,hi,33333333-3333-3333-3333-333333333333\n" +
                "Locked,ox,,ox,44444444-4444-4444-4444-444444444444\n");
            Start(words);
            Tap("Locked (locked)");
            Tap("Solo");
            SpellWord();
            Engine.Run(1f);
            Engine.Quit();
            // A bad entry is appended to the saved list of finished levels, and the restart must
            // still load Solo as finished.
            PlayerPrefs.SetString("FinishedLevels", PlayerPrefs.GetString("FinishedLevels") + ":not-a-guid");
            PlayerPrefs.Save();

            Start(words);
            Assert.NotNull(Shown("Solo (finished)"));
            Assert.NotNull(Shown("Locked"));
        }
    }
}
