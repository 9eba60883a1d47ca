/*
 * Factory methods that turn game actions into entities. Most create an input-context entity
 * carrying one request component for a system or listener to act on. CurrentWord and Char build
 * game-context entities, and the ad helpers check the no-ads flag first. CurrentWord depends on
 * the state BeginGame stores: the group name, the shuffled indexes and the completed-word count.
 */
using System;
using Custom.Scripts.Audio;

namespace Custom.Scripts
{
    public static class CreateEnt
    {
        public static GameCEntity CurrentWord(Contexts contexts)
        {
            var oldWord = contexts.gameC.GetGroup(GameCMatcher.AllOf(GameCMatcher.CurrentComp, GameCMatcher.WordComp)).GetSingleEntity();
            // Reuses the existing current word so there is only ever one, and its WordComp is
            // replaced in place.
            var word = oldWord ?? contexts.gameC.CreateEntity();
            var wordGroupName = contexts.gameStateC.wordGroupComp.Name;
            var wordGroup = WordGroups.Instance.Get(wordGroupName);
            var progress = contexts.gameStateC.wordsCompleteComp.Value;
            // Progress maps through the shuffled order: with indexes [2,0,1] and progress 1, the
            // word at list position 0 is chosen. Progress must stay below the word count.
            var index = contexts.gameStateC.wordGroupIndexesComp.Indexes[progress];

            var curWord = wordGroup.Words[index];
            word.ReplaceWordComp(curWord.Text, curWord.Texture, curWord.Sound);
            word.isCurrentComp = true;
            return word;
        }

        public static GameCEntity Char(this Contexts contexts, string s)
        {
            // Built from the "Char" prototype held by GameProtoHolder, so that key must be
            // registered there.
            var charEnt = GameProtoHolder.Instance.Clone("Char", contexts.gameC.postClone.Context);
            charEnt.ReplaceCharComp(s);
            return charEnt;
        }

        public static InputCEntity InteractWithChar(Contexts contexts, int id)
        {
            var ent = contexts.inputC.CreateEntity();
            ent.AddInteractWithChar(id);
            return ent;
        }
        
        public static InputCEntity ShuffleChars(this Contexts contexts)
        {
            var ent = contexts.inputC.CreateEntity();
            ent.isShuffleCharsComp = true;
            return ent;
        }
        
        public static InputCEntity WordGroupCompleted(Contexts contexts, Guid wordGroup)
        {
            var ent = contexts.inputC.CreateEntity();
            ent.AddWordGroupCompleted(wordGroup);
            return ent;
        }

        public static InputCEntity PlaySound(this Contexts contexts, SoundName key)
        {
            var ent = contexts.inputC.CreateEntity();
            ent.AddPlaySoundComp(key);
            // The flag is set after the component is added, so AudioManager's group handler has
            // already played the sound by then.
            ent.isDestroyFlag = true;
            return ent;
        }

        public static InputCEntity PlayMusic(Contexts contexts, SoundName key)
        {
            var ent = contexts.inputC.CreateEntity();
            ent.AddPlayMusicComp(key);
            ent.isDestroyFlag = true;
            return ent;
        }

        public static InputCEntity ShowInterstitial(Contexts contexts)
        {
            // Returns null instead of an entity when ads are disabled, so callers must allow for
            // that.
            if (contexts.gameStateC.isIAP_NoAds)
            {
                UnityEngine.Debug.Log("Skip ad");
                return null;
            }
            var ent = contexts.inputC.CreateEntity();
            ent.isAdMobShowInterstitialComp = true;
            return ent;
        }

        public static InputCEntity ShowRewarded(Contexts contexts, Guid rewardGroupGuid)
        {
            if (contexts.gameStateC.isIAP_NoAds)
            {
                UnityEngine.Debug.Log("Skip ad");
                return null;
            }
            // The guid is stored only when an ad is requested; with ads disabled it is left
            // untouched.
            contexts.gameStateC.ReplaceWordGroupReward(rewardGroupGuid);
            var ent = contexts.inputC.CreateEntity();
            ent.isAdMobShowRewardedComp = true;
            return ent;
        }

        public static InputCEntity WordGroupUnlocked(Contexts contexts, Guid wordGroupGuid)
        {
            var ent = contexts.inputC.CreateEntity();
            // Replace on a new entity behaves as an add.
            ent.ReplaceWordGroupUnlocked(wordGroupGuid);
            return ent;
        }
    }
}
