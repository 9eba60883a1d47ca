/*
 * Animator state hashes computed once when the type initializes, for Animator.Play calls such as
 * PlayAnim; each string must match an animator state name exactly.
 */
using UnityEngine;

namespace Custom.Scripts
{
    public static class Hash
    {
        public static readonly int CharOn = Animator.StringToHash("CharOn");
        public static readonly int CharOff = Animator.StringToHash("CharOff");
        
        public static readonly int On = Animator.StringToHash("On");
        public static readonly int Off = Animator.StringToHash("Off");
        public static readonly int WordDone = Animator.StringToHash("WordDone");
    }
}
