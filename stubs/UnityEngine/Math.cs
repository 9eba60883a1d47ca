// Stand-in for the Unity engine (not served by any registry): Mathf and Random.

namespace UnityEngine
{
    public static class Mathf
    {
        public static float Sin(float f)
        {
            return (float)System.Math.Sin(f);
        }

        public static int FloorToInt(float f)
        {
            return (int)System.Math.Floor(f);
        }
    }

    public static class Random
    {
        private static readonly System.Random _random = new System.Random();

        /// <summary>A float in [min, max].</summary>
        public static float Range(float min, float max)
        {
            return min + (float)_random.NextDouble() * (max - min);
        }

        /// <summary>An int in [min, max); min when max &lt;= min.</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : _random.Next(min, max);
        }
    }
}
