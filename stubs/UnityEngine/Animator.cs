// Stand-in for the Unity engine (not served by any registry): a placeholder Animator whose every
// state is a clip of 0.25 s at speed 1.

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        /// <summary>A fixed 32-bit FNV-1a hash of the name, the same on every run.</summary>
        public static int StringToHash(string name)
        {
            unchecked
            {
                uint hash = 2166136261;
                foreach (char c in name)
                {
                    hash = (hash ^ c) * 16777619;
                }
                return (int)hash;
            }
        }

        /// <summary>Nothing to show: every state is the same blank clip.</summary>
        public void Play(int stateNameHash)
        {
        }

        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
        }

        public void Update(float deltaTime)
        {
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo();
        }

        public void SetTrigger(string name)
        {
        }
    }

    public struct AnimatorStateInfo
    {
        public float length
        {
            get { return 0.25f; }
        }

        public float speed
        {
            get { return 1f; }
        }

        public float speedMultiplier
        {
            get { return 1f; }
        }
    }
}
