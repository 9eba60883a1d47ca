// Stand-in for the Unity engine (not served by any registry): the serialization attributes.
// [SerializeField] private fields are copied by Object.Instantiate like public ones.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    /// <summary>Editor menu entry for a ScriptableObject type; nothing reads it here.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CreateAssetMenuAttribute : Attribute
    {
        public string menuName { get; set; }

        public string fileName { get; set; }
    }
}
