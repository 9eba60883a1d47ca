// Stand-in for the Unity engine (not served by any registry): the screen size in pixels.

namespace UnityEngine
{
    public static class Screen
    {
        private static int _width = 1080;
        private static int _height = 1920;

        public static int width
        {
            get { return _width; }
        }

        public static int height
        {
            get { return _height; }
        }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            _width = width;
            _height = height;
        }
    }
}
