// Stand-in for the Unity engine (not served by any registry): the screen size in pixels.

namespace UnityEngine
{
    public static class Screen
    {
        public static int width
        {
            get { return 1080; }
        }

        public static int height
        {
            get { return 1920; }
        }
    }
}
