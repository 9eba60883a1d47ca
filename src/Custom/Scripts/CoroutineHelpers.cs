/*
 * A coroutine that waits the given seconds in scaled time, then runs the action once; it does
 * nothing unless started with StartCoroutine.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Custom.Scripts
{
    public class CoroutineHelpers
    {
        public static IEnumerator DelayAction(float delay, Action action)
        {
            yield return new WaitForSeconds(delay);
            action();
        }
        
    }
}
