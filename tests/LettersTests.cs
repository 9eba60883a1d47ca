/*
 * Play tests for tapping the letters of the current word. A wrong tap reshuffles the letters in
 * place. Right taps, made in word order, remove letters one by one and advance the next-character
 * index until the word counts as complete. A blocked input layer makes taps return false.
 */
using System.Linq;
using Custom.Scripts;
using Example;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class LettersTests : GameTest
    {
        /// <summary>
        /// Finds a letter view by its displayed text; First takes the first match and throws if
        /// none shows that letter.
        /// </summary>
        private static UnityEngine.GameObject View(char c) =>
            CharViews.First(v => v.GetComponent<Text>().text == c.ToString());

        [Fact]
        public void WrongLetterReshufflesAndRightLettersPopInOrder()
        {
            Start();
            Tap("Animals");
            var word = CurrentWord;
            var before = CharEntities.Select(e => e.positionComp.Value).ToList();

            // Host.Tap returning true means the tap was handled even though the letter was wrong.
            Assert.True(Host.Tap(CharViews.First(v => v.GetComponent<Text>().text != word[0].ToString())));

            var after = CharEntities.Select(e => e.positionComp.Value).ToList();
            Assert.Equal(word.Length, after.Count);
            // Every new position was already held by some letter, so the reshuffle only permutes
            // the existing slots.
            Assert.All(after, p => Assert.Contains(before, q => q == p));
            // At least one letter must now sit somewhere other than its slot held before the wrong
            // tap.
            Assert.Contains(after, p => before[after.IndexOf(p)] != p);
            Assert.All(CharEntities, e => Assert.True(e.viewComp.GameObj.transform.position == e.positionComp.Value));

            for (var i = 0; i < word.Length; i++)
            {
                var view = View(word[i]);
                Assert.True(Host.Tap(view));
                Assert.DoesNotContain(view, CharViews);
                // After the last letter the word is complete, so counts are checked only while
                // letters remain.
                if (i < word.Length - 1)
                {
                    Assert.Equal(word.Length - i - 1, CharEntities.Length);
                    // The index counts letters matched so far: after the first right tap (i = 0)
                    // it is 1.
                    Assert.Equal(i + 1, Contexts.gameStateC.nextChar.Index);
                }
            }
            Assert.Equal(1, Contexts.gameStateC.wordsCompleteComp.Value);
        }

        [Fact]
        public void TapWhileInputIsBlockedDoesNothing()
        {
            Start();
            Tap("Animals");
            var right = View(CurrentWord[0]);

            // Blocking is keyed by name, and removing the same "Test" key below lifts it again.
            InputBlocker.Instance.Add("Test");
            Assert.False(Host.Tap(right));
            Assert.Equal(CurrentWord.Length, CharEntities.Length);
            Assert.Equal(0, Contexts.gameStateC.nextChar.Index);

            InputBlocker.Instance.Remove("Test");
            Assert.True(Host.Tap(right));
            Assert.Equal(1, Contexts.gameStateC.nextChar.Index);
        }
    }
}
