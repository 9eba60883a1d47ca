/*
 * Checks how a words file is turned into word groups. Groups appear in the order they first occur,
 * and rows from the same group gather together. Rows without a group, rows of "TestGroup" and a
 * repeated word within a group are left out.
 */
using System;
using System.Linq;
using Custom.Scripts;
using Xunit;

namespace Tests
{
    public class WordDataTests : GameTest
    {
        [Fact]
        public void FillsGroupsInFileOrderAndSkipsBadRows()
        {
            // Fixed GUID strings let the test compare each group's Guid with the parsed value.
            var farm = "11111111-1111-1111-1111-111111111111";
            var sea = "22222222-2222-2222-2222-222222222222";
            // Expected results: the row with an empty group and the "TestGroup" row are dropped.
            // The second Farm "hen" is dropped too, so the first one's texture (hen) and sound
            // (cluck) stay.
            Start(WordsFile(
                $"Farm,hen,cluck,hen,{farm}\n" +
                $",pig,,pig,{farm}\n" +
                $"TestGroup,ram,,ram,{sea}\n" +
                $"Sea,eel,,eel,{sea}\n" +
                $"Farm,cow,moo,cow,{farm}\n" +
                $"Farm,hen,,hen2,{farm}\n"));

            var groups = WordGroups.Instance.WordGroups_;
            Assert.Equal(new[] { "Farm", "Sea" }, groups.Select(g => g.Name));
            Assert.Equal(new[] { Guid.Parse(farm), Guid.Parse(sea) }, groups.Select(g => g.Guid));
            Assert.Equal(new[] { "hen", "cow" }, groups[0].Words.Select(w => w.Text));
            Assert.Equal(new[] { "hen", "cow" }, groups[0].Words.Select(w => w.Texture));
            Assert.Equal(new[] { "cluck", "moo" }, groups[0].Words.Select(w => w.Sound));
            Assert.Equal(new[] { "eel" }, groups[1].Words.Select(w => w.Text));
        }
    }
}
