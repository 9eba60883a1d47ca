/*
 * Swaps each element with one at a random earlier or equal position.
 */
namespace Custom.Scripts
{
    public static class Shuffle
    {
        /// <summary>
        /// Shuffles the array in place (Fisher-Yates).
        /// </summary>
        public static void ShuffleT<T>(this T[] items)
        {
            for (var i = items.Length - 1; i > 0; i--)
            {
                // The integer upper bound is exclusive, so j runs from 0 to i; arrays of length 0
                // or 1 stay unchanged.
                var j = UnityEngine.Random.Range(0, i + 1);
                var mem = items[i];
                items[i] = items[j];
                items[j] = mem;
            }
        }
    }
}
