// Stand-in for the Unity engine (not served by any registry): Rect and Bounds, as far as the
// placeholder sprites use them (their sizes).

namespace UnityEngine
{
    public struct Rect
    {
        private readonly float _width;
        private readonly float _height;

        /// <summary>Only the size is kept: the stand-in's sprites read nothing else.</summary>
        public Rect(float x, float y, float width, float height)
        {
            _width = width;
            _height = height;
        }

        public float width
        {
            get { return _width; }
        }

        public float height
        {
            get { return _height; }
        }
    }

    public struct Bounds
    {
        private readonly Vector3 _size;

        internal Bounds(Vector3 size)
        {
            _size = size;
        }

        public Vector3 size
        {
            get { return _size; }
        }
    }
}
