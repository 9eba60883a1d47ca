/*
 * GameObject action that plays one clip through the object's AudioSource with PlayOneShot. A
 * missing VolumeScale or Pitch provider falls back to 1, and the pitch stays set on the
 * AudioSource afterwards.
 */
using UnityEngine;

namespace Custom.Sources
{
    public class GameObjActionPlayOnceSound : IGameObjectAction
    {
        public IProvider<AudioClip> ProviderAudioClip;
        public IProvider<float> VolumeScale;
        public IProvider<float> Pitch;

        public void Act(GameObject gameObj)
        {
            var audio = gameObj.GetComponent<AudioSource>();
            audio.pitch = Pitch == null ? 1 : Pitch.Get();
            audio.PlayOneShot(ProviderAudioClip.Get(), VolumeScale == null ? 1 : VolumeScale.Get());
        }
    }
}
