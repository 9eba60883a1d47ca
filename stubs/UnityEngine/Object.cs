// Stand-in for the Unity engine (not served by any registry): the base of every engine object,
// with Unity's rule that a destroyed object compares equal to null.

namespace UnityEngine
{
    /// <summary>
    /// Base of engine objects. A destroyed object is false and == null, as in Unity.
    /// </summary>
    public class Object
    {
        private string _name = string.Empty;

        /// <summary>Creation order, set when the engine registers the object.</summary>
        internal int Seq { get; set; }

        internal bool IsDestroyed { get; set; }

        public virtual string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Copies a GameObject, or the GameObject of a Component, with its children and the
        /// serialized fields of its components; returns the copy of the original.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            return Cloner.Copy(original);
        }

        /// <summary>Marks the object; it disappears at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            Engine.MarkForDestroy(obj);
        }

        /// <summary>The first live component of type T on an object active in hierarchy.</summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (Component component in Engine.Components)
            {
                if (component is T found && component.gameObject.activeInHierarchy)
                {
                    return found;
                }
            }
            return null;
        }

        public static implicit operator bool(Object obj)
        {
            return (object)obj != null && !obj.IsDestroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aAlive = a;
            bool bAlive = b;
            if (!aAlive || !bAlive)
            {
                return aAlive == bAlive;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            if (other == null)
            {
                return !this;
            }
            return other is Object obj && this == obj;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
