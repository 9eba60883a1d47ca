// Stand-in for the Unity engine (not served by any registry): silent placeholder audio. An
// audio source prints what a listener would hear, e.g. "[sound] CharCorrect", and nothing while
// muted.

namespace UnityEngine
{
    public class AudioClip : Object
    {
        private AudioClip()
        {
        }

        /// <summary>A named placeholder clip; the sample data is not kept.</summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name };
        }
    }

    public class AudioSource : Behaviour
    {
        [SerializeField]
        private AudioClip _clip;

        [SerializeField]
        private bool _mute;

        [SerializeField]
        private float _pitch = 1f;

        private bool _playing;

        public AudioClip clip
        {
            get { return _clip; }
            set { _clip = value; }
        }

        /// <summary>A muted source still plays, silently.</summary>
        public bool mute
        {
            get { return _mute; }
            set { _mute = value; }
        }

        public float pitch
        {
            get { return _pitch; }
            set { _pitch = value; }
        }

        /// <summary>True from Play until Stop.</summary>
        public bool isPlaying
        {
            get { return _playing && isActiveAndEnabled; }
        }

        public void Play()
        {
            if (!CanPlay() || _clip == null)
            {
                return;
            }
            _playing = true;
            Hear(_clip);
        }

        public void Stop()
        {
            _playing = false;
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            if (CanPlay() && clip != null && volumeScale > 0f)
            {
                Hear(clip);
            }
        }

        private bool CanPlay()
        {
            if (isActiveAndEnabled)
            {
                return true;
            }
            Debug.LogWarning("Can not play a disabled audio source");
            return false;
        }

        private void Hear(AudioClip clip)
        {
            if (!_mute)
            {
                System.Console.WriteLine("[sound] " + clip.name);
            }
        }
    }
}
