using UnityEngine;

namespace Custom.Sources
{
    /// <summary>
    /// Provides the value set on it, e.g. the prefab that InstantiatePrefabBehaviour clones.
    /// </summary>
    public class ValueProvider<T> : IProvider<T>
    {
        [SerializeField] public T Value;

        public T Get()
        {
            return Value;
        }
    }
}
