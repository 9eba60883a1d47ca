// Stand-in for the Unity engine (not served by any registry): blank placeholder art. A texture
// is a named size, a sprite a texture with bounds, a sprite renderer holds a sprite.

namespace UnityEngine
{
    public class Texture2D : Object
    {
        private readonly int _width;
        private readonly int _height;

        public Texture2D(int width, int height)
        {
            _width = width;
            _height = height;
        }

        public int width
        {
            get { return _width; }
        }

        public int height
        {
            get { return _height; }
        }
    }

    public class Sprite : Object
    {
        private const float PixelsPerUnit = 100f;

        private Texture2D _texture;
        private Bounds _bounds;

        private Sprite()
        {
        }

        public Texture2D texture
        {
            get { return _texture; }
        }

        /// <summary>Size in world units: the rect's size at 100 pixels per unit.</summary>
        public Bounds bounds
        {
            get { return _bounds; }
        }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite
            {
                _texture = texture,
                _bounds = new Bounds(new Vector3(rect.width / PixelsPerUnit, rect.height / PixelsPerUnit, 0f)),
            };
        }
    }

    public class SpriteRenderer : Component
    {
        [SerializeField]
        private Sprite _sprite;

        public Sprite sprite
        {
            get { return _sprite; }
            set { _sprite = value; }
        }
    }
}
