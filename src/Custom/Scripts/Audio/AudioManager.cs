/*
 * Plays sound effects and music when request entities appear in the input context, and keeps mute
 * states in step with the music and sound flags in the settings context. Awake subscribes to
 * groups: adding a PlaySoundComp or PlayMusicComp plays the keyed AudioSource at once, and adding
 * or removing a settings flag re-mutes every source of that kind. Music is exclusive, because
 * starting one track stops all the others first.
 */
using Entitas;
using Sirenix.OdinInspector;
using UnityEngine;

namespace Custom.Scripts.Audio
{
    public class AudioManager : SerializedMonoBehaviour
    {
        [SerializeField]
        private ListToDict<SoundName, AudioSource> _sounds;
        [SerializeField]
        private ListToDict<SoundName, AudioSource> _music;

        private Contexts _contexts => Contexts.sharedInstance;

        private void Awake()
        {
            var playSoundGroup = _contexts.inputC.GetGroup(InputCMatcher.PlaySoundComp);
            // The handler runs as the component is added, so entities from CreateEnt.PlaySound are
            // heard before their DestroyFlag is set.
            playSoundGroup.OnEntityAdded += (group, entity, index, component) =>
            {
                PlaySound(entity.playSoundComp.Key);
            };
            var playMusicGroup = _contexts.inputC.GetGroup(InputCMatcher.PlayMusicComp);
            playMusicGroup.OnEntityAdded += (group, entity, index, component) =>
            {
                PlayMusic(entity.playMusicComp.Key);
            };

            // Applied once here because the group handlers fire only on later changes, not for a
            // flag that is already set.
            RefreshMusicOn();
            var musicOnGroup = _contexts.settingsC.GetGroup(SettingsCMatcher.MusicOnComp);
            musicOnGroup.OnEntityAdded += (group, entity, index, component) =>
            {
                RefreshMusicOn();
            };
            musicOnGroup.OnEntityRemoved += (group, entity, index, component) =>
            {
                RefreshMusicOn();
            };

            RefreshSoundOn();
            var soundOnGroup = _contexts.settingsC.GetGroup(SettingsCMatcher.SoundOnComp);
            soundOnGroup.OnEntityAdded += (group, entity, index, component) =>
            {
                RefreshSoundOn();
            };
            soundOnGroup.OnEntityRemoved += (group, entity, index, component) =>
            {
                RefreshSoundOn();
            };
        }

        private void PlaySound(SoundName key)
        {
            // A key missing from the inspector list throws from the dictionary indexer.
            _sounds.Dict[key].Play();
        }

        private void PlayMusic(SoundName key)
        {
            foreach (var kvPair in _music.Dict)
            {
                kvPair.Value.Stop();
            }
            
            _music.Dict[key].Play();
        }

        private void RefreshMusicOn()
        {
            foreach (var kvPair in _music.Dict)
            {
                // Sources are muted rather than stopped, so a track keeps playing and is heard
                // again when the flag returns.
                kvPair.Value.mute = !_contexts.settingsC.isMusicOnComp;
            }
        }

        private void RefreshSoundOn()
        {
            foreach (var kvPair in _sounds.Dict)
            {
                kvPair.Value.mute = !_contexts.settingsC.isSoundOnComp;
            }
        }
    }
}
