/*
 * Tests the flow through windows: spelling every word of a group, leaving a word partway through,
 * and unstacking windows. Each test relies on GameTest helpers such as Start, Tap, SpellWord and
 * CurrentWord. It runs the engine so that window changes settle before it checks which window is
 * current.
 */
using Custom.Scripts;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class WordFlowTests : GameTest
    {
        [Fact]
        public void SpellingAGroupAwardsAndMarksItFinished()
        {
            Start();
            Tap("Animals");
            var group = WordGroups.Instance.Get("Animals");

            // One SpellWord call per word finishes the whole group; Run(1f) then gives the award
            // window time to appear.
            foreach (var unused in group.Words)
                SpellWord();
            Engine.Run(1f);

            Assert.True(WindowsHolder.AwardWindow.IsCurrentWindow);
            // Exactly one interstitial is expected for the finished group.
            Assert.Equal(1, AdNetwork.InterstitialShows);
            Assert.True(WordGroupsFinished.Instance.IsFinished(group.Guid));

            Assert.True(Tap("Back to levels"));
            Engine.Run(1f);
            Assert.True(WindowsHolder.LevelsWindow.IsCurrentWindow);
            // The finished group's button label gains the " (finished)" suffix.
            Assert.NotNull(Shown("Animals (finished)"));
        }

        [Fact]
        public void BackButtonMidWordReturnsToLevels()
        {
            Start();
            Tap("Animals");
            // Tapping only the first letter leaves the word unfinished when Back is pressed.
            Tap(CurrentWord.Substring(0, 1));

            Assert.True(Tap("Back"));

            Assert.True(WindowsHolder.LevelsWindow.IsCurrentWindow);
            Assert.Empty(CharEntities);
            Assert.Empty(CharViews);
            // Leaving mid-word must clear letter entities, their views and the word entity, so the
            // next entry starts fresh.
            Assert.Empty(Contexts.gameC.GetGroup(GameCMatcher.WordComp).GetEntities());

            Assert.True(Tap("Animals"));
            Assert.True(WindowsHolder.GameWindow.IsCurrentWindow);
            // Re-entering must build a full set of letters for the new current word, with none
            // left over.
            Assert.Equal(CurrentWord.Length, CharViews.Length);
        }

        [Fact]
        public void UnstackCancelsAQueuedShowElseLeavesTheStack()
        {
            Start();
            WindowsHolder.GameWindow.Show();
            WindowsHolder.AwardWindow.Show();
            // Unstacking the award window before the engine runs leaves the game window current
            // and the award window off the stack.
            WindowsHolder.AwardWindow.Unstack();
            Engine.Run(1f);

            Assert.True(WindowsHolder.GameWindow.IsCurrentWindow);
            Assert.False(WindowsHolder.AwardWindow.IsStacked);

            // Unstacking the current game window removes it immediately and the levels window
            // beneath it becomes current.
            WindowsHolder.GameWindow.Unstack();
            Assert.False(WindowsHolder.GameWindow.IsStacked);
            Assert.True(WindowsHolder.LevelsWindow.IsCurrentWindow);
        }
    }
}
