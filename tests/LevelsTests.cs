/*
 * Checks that tapping a word group opens the game window on that group's first word. The picture
 * must match the word, the letter views must spell it in any order, and each letter view must sit
 * inside the character rectangle.
 */
using System.Linq;
using Custom.Scripts;
using Example;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class LevelsTests : GameTest
    {
        [Fact]
        public void TapOnGroupShowsFirstWordAsLetters()
        {
            Start();
            Assert.True(Tap("Animals"));

            Assert.True(WindowsHolder.GameWindow.IsCurrentWindow);
            // The first word is found through the first entry of the group-indexes component
            // rather than the group's own word order.
            var first = WordGroups.Instance.Get("Animals").Words[Contexts.gameStateC.wordGroupIndexesComp.Indexes[0]];
            Assert.Equal(first.Text, CurrentWord);
            var picture = Host.Screen().Single(o => o.name == "Picture").GetComponent<Image>().sprite;
            Assert.Equal(first.Texture, picture.texture.name);

            var views = CharViews;
            // Both sides are sorted because the letters may be laid out in any order.
            Assert.Equal(first.Text.OrderBy(c => c), views.Select(v => v.GetComponent<Text>().text.Single()).OrderBy(c => c));
            var rect = Contexts.gameStateC.charRectComp;
            foreach (var view in views)
            {
                // InRange includes its bounds, so a letter exactly on the rectangle's edge still
                // passes.
                Assert.InRange(view.transform.position.x, rect.BottomLeft.x, rect.TopRight.x);
                Assert.InRange(view.transform.position.y, rect.BottomLeft.y, rect.TopRight.y);
            }
        }
    }
}
