// Stand-in for the Unity engine (not served by any registry): Component, Behaviour and
// MonoBehaviour, the parts of an object that scripts derive from.
using System.Collections;

namespace UnityEngine
{
    public class Component : Object
    {
        private GameObject _gameObject;

        internal bool Awakened { get; set; }

        internal bool Started { get; set; }

        public GameObject gameObject
        {
            get { return _gameObject; }
        }

        public Transform transform
        {
            get { return _gameObject.transform; }
        }

        /// <summary>The name of the object the component is on.</summary>
        public override string name
        {
            get { return _gameObject.name; }
            set { _gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return _gameObject.GetComponent<T>();
        }

        internal void Bind(GameObject gameObject)
        {
            _gameObject = gameObject;
        }
    }

    public class Behaviour : Component
    {
        [SerializeField]
        private bool _enabled = true;

        /// <summary>A disabled behaviour gets no Start or Update.</summary>
        public bool enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public bool isActiveAndEnabled
        {
            get { return _enabled && gameObject.activeInHierarchy; }
        }
    }

    /// <summary>
    /// A script. Its Awake, Start, Update, OnDestroy and OnApplicationQuit, of any access level,
    /// are found by reflection and called by the engine.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Runs the routine to its first yield at once, then resumes it in the frames after. It
        /// stops when this behaviour is destroyed or its object deactivated.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return CoroutineRunner.Start(this, routine);
        }
    }
}
