/*
 * Child-iteration helpers that walk from the last child to the first.
 */
using UnityEngine;

namespace Custom.Scripts
{
    public static class TransformExtensions
    {
        public static void DestroyChildren(this Transform transform)
        {
            for (var i = transform.childCount - 1; i >= 0; i--)
            {
                // Object.Destroy takes effect at the end of the frame, so childCount holds steady
                // during the loop.
                Object.Destroy(transform.GetChild(i).gameObject);
            }
        }
        
        public static void ActOnChildrenReverse(this Transform transform, System.Action<GameObject> action)
        {
            // Walking backward lets the action remove or reparent the current child without
            // skipping others: three children are visited as 2, 1, 0.
            for (var i = transform.childCount - 1; i >= 0; i--)
            {
                action.Invoke(transform.GetChild(i).gameObject);
            }
        }
    }
}
