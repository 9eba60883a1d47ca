// Stand-in for the Unity engine (not served by any registry): the engine's registry of live
// objects, Awake (deferred while a scene or a copy is being built), activation and destruction.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static partial class Engine
    {
        private static readonly List<GameObject> _objects = new List<GameObject>();
        private static readonly List<Component> _components = new List<Component>();
        private static readonly List<Component> _pendingAwakes = new List<Component>();
        private static readonly List<Object> _toDestroy = new List<Object>();
        private static int _deferDepth;
        private static int _nextSeq;

        internal static int FrameCount { get; private set; }

        /// <summary>Live components in creation order.</summary>
        internal static List<Component> Components
        {
            get { return _components; }
        }

        /// <summary>Live objects without a parent, in creation order.</summary>
        internal static GameObject[] Roots()
        {
            return _objects.FindAll(o => o.transform.parent == null).ToArray();
        }

        internal static void RegisterObject(GameObject gameObject)
        {
            gameObject.Seq = ++_nextSeq;
            _objects.Add(gameObject);
        }

        internal static void RegisterComponent(Component component)
        {
            component.Seq = ++_nextSeq;
            _components.Add(component);
        }

        internal static void UnregisterComponent(Component component)
        {
            component.IsDestroyed = true;
            _components.Remove(component);
            if (component is MonoBehaviour behaviour)
            {
                CoroutineRunner.StopAll(behaviour);
            }
        }

        /// <summary>Calls Awake once, or queues it while a scene or a copy is being built.</summary>
        internal static void Awaken(Component component)
        {
            if (!component || component.Awakened)
            {
                return;
            }
            if (_deferDepth > 0)
            {
                if (!_pendingAwakes.Contains(component))
                {
                    _pendingAwakes.Add(component);
                }
                return;
            }
            component.Awakened = true;
            Messages.Send(component, "Awake");
        }

        /// <summary>
        /// Runs the build with Awake held back, then awakes what it made, in the order the
        /// components were added (Unity deserializes a whole scene or copy before any Awake).
        /// </summary>
        internal static void RunDeferred(Action build)
        {
            _deferDepth++;
            bool built = false;
            try
            {
                build();
                built = true;
            }
            finally
            {
                _deferDepth--;
                if (!built && _deferDepth == 0)
                {
                    _pendingAwakes.Clear();
                }
            }
            if (_deferDepth > 0)
            {
                return;
            }
            Component[] pending = _pendingAwakes.ToArray();
            _pendingAwakes.Clear();
            Array.Sort(pending, (a, b) => a.Seq.CompareTo(b.Seq));
            foreach (Component component in pending)
            {
                if (component && component.gameObject.activeInHierarchy)
                {
                    Awaken(component);
                }
            }
        }

        /// <summary>Each object of the subtree with whether it was active in hierarchy.</summary>
        internal static List<KeyValuePair<GameObject, bool>> CaptureActivity(GameObject root)
        {
            var states = new List<KeyValuePair<GameObject, bool>>();
            CaptureActivity(root, states);
            return states;
        }

        /// <summary>Wakes what became active; stops the coroutines of what became inactive.</summary>
        internal static void ApplyActivity(List<KeyValuePair<GameObject, bool>> before)
        {
            foreach (KeyValuePair<GameObject, bool> state in before)
            {
                GameObject gameObject = state.Key;
                if (!gameObject)
                {
                    continue;
                }
                bool active = gameObject.activeInHierarchy;
                // Only Awake is called on activation, and on deactivation only coroutines are
                // stopped; Unity also sends OnEnable and OnDisable.
                if (active && !state.Value)
                {
                    foreach (Component component in gameObject.Components.ToArray())
                    {
                        Awaken(component);
                    }
                }
                else if (!active && state.Value)
                {
                    foreach (Component component in gameObject.Components)
                    {
                        if (component is MonoBehaviour behaviour)
                        {
                            CoroutineRunner.StopAll(behaviour);
                        }
                    }
                }
            }
        }

        internal static void MarkForDestroy(Object obj)
        {
            if (obj && !_toDestroy.Contains(obj))
            {
                _toDestroy.Add(obj);
            }
        }

        /// <summary>Destroys every scene object at once (SceneManager.LoadScene).</summary>
        internal static void DestroyAll()
        {
            // Every root is destroyed, with nothing spared; Unity's LoadScene keeps objects marked
            // with DontDestroyOnLoad.
            foreach (GameObject root in Roots())
            {
                DestroyNow(root);
            }
        }

        private static void DestroyMarked()
        {
            while (_toDestroy.Count > 0)
            {
                Object[] marked = _toDestroy.ToArray();
                _toDestroy.Clear();
                foreach (Object obj in marked)
                {
                    DestroyNow(obj);
                }
            }
        }

        private static void DestroyNow(Object obj)
        {
            if (!obj)
            {
                return;
            }
            switch (obj)
            {
                case GameObject gameObject:
                    DestroyGameObject(gameObject);
                    break;
                case Transform transform:
                    Debug.LogError($"Can't destroy the Transform of '{transform.name}'; destroy the GameObject instead.");
                    break;
                case Component component:
                    DestroyComponent(component);
                    break;
                default:
                    // Other objects are only flagged here; Unity also sends OnDestroy to a
                    // destroyed ScriptableObject.
                    obj.IsDestroyed = true;
                    break;
            }
        }

        private static void DestroyGameObject(GameObject root)
        {
            var subtree = new List<GameObject>();
            CollectSubtree(root, subtree);
            try
            {
                foreach (GameObject gameObject in subtree)
                {
                    foreach (Component component in gameObject.Components.ToArray())
                    {
                        StopAndNotify(component);
                    }
                }
            }
            finally
            {
                root.transform.Detach();
                foreach (GameObject gameObject in subtree)
                {
                    foreach (Component component in gameObject.Components)
                    {
                        UnregisterComponent(component);
                    }
                    gameObject.IsDestroyed = true;
                    _objects.Remove(gameObject);
                }
            }
        }

        private static void DestroyComponent(Component component)
        {
            try
            {
                StopAndNotify(component);
            }
            finally
            {
                component.gameObject.RemoveComponent(component);
                UnregisterComponent(component);
            }
        }

        private static void StopAndNotify(Component component)
        {
            if (component is MonoBehaviour behaviour)
            {
                CoroutineRunner.StopAll(behaviour);
            }
            // OnDisable is not sent before OnDestroy here, while Unity sends it to enabled
            // behaviours of active objects.
            if (component.Awakened && !component.IsDestroyed)
            {
                Messages.Send(component, "OnDestroy");
            }
        }

        private static void CaptureActivity(GameObject gameObject, List<KeyValuePair<GameObject, bool>> states)
        {
            states.Add(new KeyValuePair<GameObject, bool>(gameObject, gameObject.activeInHierarchy));
            Transform transform = gameObject.transform;
            for (int i = 0; i < transform.childCount; i++)
            {
                CaptureActivity(transform.GetChild(i).gameObject, states);
            }
        }

        private static void CollectSubtree(GameObject gameObject, List<GameObject> subtree)
        {
            subtree.Add(gameObject);
            Transform transform = gameObject.transform;
            for (int i = 0; i < transform.childCount; i++)
            {
                CollectSubtree(transform.GetChild(i).gameObject, subtree);
            }
        }
    }
}
