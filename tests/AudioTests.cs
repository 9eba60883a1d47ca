/*
 * Checks through taps that the menu and game music switch, that right and wrong letters play their
 * own sounds, and that the Music and Sound buttons mute only their own sources. Sources are found
 * by name as children of the scene's single AudioManager.
 */
using System.Linq;
using Custom.Scripts.Audio;
using Example;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class AudioTests : GameTest
    {
        /// <summary>
        /// Single throws unless exactly one child AudioSource is named after the sound, so a
        /// missing or doubled source fails the test here.
        /// </summary>
        private static AudioSource Source(SoundName sound) =>
            Object.FindObjectOfType<AudioManager>().gameObject.GetComponentsInChildren<AudioSource>().Single(s => s.name == sound.ToString());

        private static AudioSource[] Sources(params SoundName[] sounds) => sounds.Select(Source).ToArray();

        [Fact]
        public void TapsPlayTheirSoundsAndAGroupPlaysTheGameMusic()
        {
            Start();
            Assert.True(Source(SoundName.MusicMainMenu).isPlaying);

            Tap("Animals");
            Assert.False(Source(SoundName.MusicMainMenu).isPlaying);
            Assert.True(Source(SoundName.MusicGame).isPlaying);

            var word = CurrentWord;
            // Taps the first letter view whose text differs from the word's first letter, so this
            // tap is a wrong one.
            Host.Tap(CharViews.First(v => v.GetComponent<Text>().text != word.Substring(0, 1)));
            Assert.True(Source(SoundName.CharWrong).isPlaying);
            Assert.False(Source(SoundName.CharCorrect).isPlaying);
            Tap(word.Substring(0, 1));
            Assert.True(Source(SoundName.CharCorrect).isPlaying);

            // The play-sound and play-music input entities must all be consumed by the end of the
            // taps.
            Assert.Empty(Contexts.inputC.GetGroup(InputCMatcher.AnyOf(InputCMatcher.PlaySoundComp, InputCMatcher.PlayMusicComp)).GetEntities());
        }

        [Fact]
        public void MusicAndSoundButtonsMuteAndUnmute()
        {
            Start();
            var music = Sources(SoundName.MusicMainMenu, SoundName.MusicGame);
            var sounds = Sources(SoundName.CharCorrect, SoundName.CharWrong);

            Tap("Music");
            Assert.All(music, s => Assert.True(s.mute));
            Assert.All(sounds, s => Assert.False(s.mute));
            Tap("Music");
            Assert.All(music, s => Assert.False(s.mute));

            Tap("Sound");
            Assert.All(sounds, s => Assert.True(s.mute));
            Assert.All(music, s => Assert.False(s.mute));
            Tap("Sound");
            Assert.All(sounds, s => Assert.False(s.mute));
        }
    }
}
