/*
 * Animator helpers that compute a state's play time and play a state with callbacks before it
 * starts and after it ends.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Custom.Scripts
{
    public static class ExtensionsAnimator
    {
        public static float GetDuration(this AnimatorStateInfo animInfo, float normalizedTime = 1f)
        {
            // Seconds for the given fraction: length 2 s at speed 0.5 gives 4 s, or 2 s for
            // normalizedTime 0.5.
            return normalizedTime * animInfo.length / animInfo.speed;
        }

        public static IEnumerator PlayAnim(this Animator anim, int hash, Action before = null, Action after = null)
        {
            anim.Play(hash);
            // A zero-time update makes layer 0 report the new state's info now rather than on the
            // next frame.
            anim.Update(0f);
            var animInfo = anim.GetCurrentAnimatorStateInfo(0);
            var delaySec = animInfo.GetDuration();

            before?.Invoke();
            // Needs GameController.Instance, and yields until the delay finishes.
            yield return GameController.Instance.StartCoroutine(CoroutineHelpers.DelayAction(delaySec, () =>
            {
                after?.Invoke();
            }));
        }
    }
}
