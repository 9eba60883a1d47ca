// Stand-in for the Unity engine (not served by any registry): Time, advanced by Engine.Frame.

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>Seconds since the start, summed exactly; Time.time is its float.</summary>
        internal static double Elapsed { get; set; }

        public static float time
        {
            get { return (float)Elapsed; }
        }

        /// <summary>The length of the current frame.</summary>
        public static float deltaTime { get; internal set; }
    }
}
