// Stand-in for the Unity engine (not served by any registry): 2D physics parts that only hold
// their settings; nothing simulates them.

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        [SerializeField]
        private bool _isTrigger;

        public bool isTrigger
        {
            get { return _isTrigger; }
            set { _isTrigger = value; }
        }
    }

    public class Rigidbody2D : Component
    {
        private Vector2 _velocity;

        public Vector2 velocity
        {
            get { return _velocity; }
            set { _velocity = value; }
        }
    }
}
