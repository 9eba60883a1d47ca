/*
 * Starts and ends a round of play. BeginGame randomizes the word order for the chosen group,
 * resets progress and creates the first current word. EndGame switches to menu music and flags the
 * current word and all live chars for destruction.
 */
using System;
using Custom.Scripts.Audio;

namespace Custom.Scripts
{
    public static class Commands
    {
        public static void BeginGame(Contexts contexts, string groupName)
        {
            var group = WordGroups.Instance.Get(groupName);
            // Builds 0..n-1, e.g. [0,1,2] for three words, which after shuffling might be [2,0,1];
            // progress then indexes into this array.
            var indexes = new int[group.Words.Count];
            for (var i = 0; i < group.Words.Count; i++)
            {
                indexes[i] = i;
            }
            Shuffle.ShuffleT(indexes);
            contexts.gameStateC.ReplaceWordGroupIndexesComp(indexes);
            contexts.gameStateC.ReplaceWordGroupComp(groupName, group.Guid);
            // Must come before CurrentWord, which reads this count as its position in the shuffled
            // indexes.
            contexts.gameStateC.ReplaceWordsCompleteComp(0);
            
            CreateEnt.PlayMusic(contexts, SoundName.MusicGame);

            CreateEnt.CurrentWord(contexts);
            
            WindowsHolder.GameWindow.Show();
        }

        public static void EndGame(Contexts contexts)
        {
            CreateEnt.PlayMusic(contexts, SoundName.MusicMainMenu);

            // A current word must exist here.
            var oldWord = contexts.gameC.GetGroup(GameCMatcher.AllOf(GameCMatcher.CurrentComp, GameCMatcher.WordComp)).GetSingleEntity();
            oldWord.isDestroyFlag = true;

            var chars = contexts.gameC.GetGroup(
                GameCMatcher.AllOf(GameCMatcher.CharComp).NoneOf(GameCMatcher.DestroyFlag)).GetEntities();
            foreach (var entity in chars)
            {
                entity.isDestroyFlag = true;
            }
        }
    }
}
