// Stand-in for the Unity engine (not served by any registry): GameObject, a named holder of
// components with a Transform and an active flag.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        private readonly List<Component> _components = new List<Component>();
        private Transform _transform;
        private bool _activeSelf = true;

        public GameObject() : this("New Game Object")
        {
        }

        /// <summary>A new scene root (until it is parented), active.</summary>
        public GameObject(string name) : this(name, typeof(Transform))
        {
        }

        internal GameObject(string name, Type transformType)
        {
            this.name = name;
            Engine.RegisterObject(this);
            _transform = (Transform)Activator.CreateInstance(transformType, true);
            Attach(_transform);
        }

        public Transform transform
        {
            get { return _transform; }
        }

        /// <summary>The object itself, as in Unity.</summary>
        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return _activeSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                Transform parent = _transform.parent;
                return _activeSelf && (parent == null || parent.gameObject.activeInHierarchy);
            }
        }

        internal List<Component> Components
        {
            get { return _components; }
        }

        public void SetActive(bool value)
        {
            // A destroyed object is ignored here, where Unity throws a MissingReferenceException.
            if (!this || value == _activeSelf)
            {
                return;
            }
            var before = Engine.CaptureActivity(this);
            _activeSelf = value;
            Engine.ApplyActivity(before);
        }

        /// <summary>
        /// Adds a new component; Awake runs at once if the object is active in hierarchy.
        /// Adding a RectTransform replaces the Transform, as in Unity.
        /// </summary>
        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        internal Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                return ReplaceTransform(type);
            }
            // [RequireComponent] and [DisallowMultipleComponent] are not honored here; Unity adds
            // the required components and refuses a second disallowed one.
            var component = (Component)Activator.CreateInstance(type, true);
            Attach(component);
            return component;
        }

        /// <summary>The first component that is a T (T may be an interface), or null.</summary>
        public T GetComponent<T>()
        {
            foreach (Component component in _components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default(T);
        }

        public T[] GetComponents<T>()
        {
            var found = new List<T>();
            foreach (Component component in _components)
            {
                if (component is T item)
                {
                    found.Add(item);
                }
            }
            return found.ToArray();
        }

        /// <summary>Components of this object and its descendants, skipping inactive objects unless asked.</summary>
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            CollectInChildren(this, includeInactive, found);
            return found.ToArray();
        }

        internal void RemoveComponent(Component component)
        {
            _components.Remove(component);
        }

        private static void CollectInChildren<T>(GameObject gameObject, bool includeInactive, List<T> found)
        {
            if (!includeInactive && !gameObject.activeInHierarchy)
            {
                return;
            }
            found.AddRange(gameObject.GetComponents<T>());
            Transform transform = gameObject.transform;
            for (int i = 0; i < transform.childCount; i++)
            {
                CollectInChildren(transform.GetChild(i).gameObject, includeInactive, found);
            }
        }

        private void Attach(Component component)
        {
            component.Bind(this);
            _components.Add(component);
            Engine.RegisterComponent(component);
            if (component is Transform)
            {
                component.Awakened = true;
            }
            else if (activeInHierarchy)
            {
                Engine.Awaken(component);
            }
        }

        private Transform ReplaceTransform(Type type)
        {
            if (type == _transform.GetType())
            {
                return _transform;
            }
            var replacement = (Transform)Activator.CreateInstance(type, true);
            replacement.Bind(this);
            replacement.TakeOver(_transform);
            Engine.UnregisterComponent(_transform);
            _components[0] = replacement;
            _transform = replacement;
            Engine.RegisterComponent(replacement);
            replacement.Awakened = true;
            return replacement;
        }
    }
}
