// Stand-in for the Unity engine (not served by any registry): an orthographic Camera looking
// along z from its transform position.

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        [SerializeField]
        private float _orthographicSize = 5f;

        /// <summary>The first enabled camera on an active object.</summary>
        public static Camera main
        {
            get
            {
                foreach (Component component in Engine.Components)
                {
                    if (component is Camera camera && camera.isActiveAndEnabled)
                    {
                        return camera;
                    }
                }
                return null;
            }
        }

        /// <summary>Half the height of the view in world units.</summary>
        public float orthographicSize
        {
            get { return _orthographicSize; }
            set { _orthographicSize = value; }
        }

        /// <summary>Screen pixels (origin bottom-left) to world units; z is passed through.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float unitsPerPixel = 2f * _orthographicSize / Screen.height;
            Vector3 centre = transform.position;
            return new Vector3(
                centre.x + (position.x - Screen.width / 2f) * unitsPerPixel,
                centre.y + (position.y - Screen.height / 2f) * unitsPerPixel,
                position.z);
        }
    }
}
