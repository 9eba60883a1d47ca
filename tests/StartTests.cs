/*
 * Checks that after Start the levels window is current and shows a button for each distinct group
 * in the default words file.
 */
using System.IO;
using System.Linq;
using Custom.Scripts;
using Example;
using Xunit;

namespace Tests
{
    public class StartTests : GameTest
    {
        [Fact]
        public void LevelsWindowListsEveryGroup()
        {
            Start();

            Assert.True(WindowsHolder.LevelsWindow.IsCurrentWindow);
            // Skips the first line, takes the first comma field as the group name and collapses
            // repeats.
            var groups = File.ReadAllLines(GameScene.DefaultWords).Skip(1).Select(l => l.Split(',')[0]).Distinct();
            // StartsWith allows a label to carry extra text after the group name.
            foreach (var group in groups)
                Assert.Contains(Host.Screen(), o => o.GetComponent<UnityEngine.UI.Button>() != null &&
                                                   o.GetComponent<UnityEngine.UI.Text>().text.StartsWith(group));
        }
    }
}
