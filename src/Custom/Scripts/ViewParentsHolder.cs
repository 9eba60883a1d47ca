/*
 * A singleton that maps ViewParents values to transforms, set up on Awake.
 */
using Custom.Sources;
using UnityEngine;

namespace Custom.Scripts
{
    /// <summary>
    /// The scene's holder transforms that views are parented under.
    /// </summary>
    public class ViewParentsHolder : MonoBehaviour
    {
        [SerializeField]
        private ListToDict<ViewParents, Transform> _parents;

        private static ViewParentsHolder _instance;
        public static ViewParentsHolder Instance => _instance;

        private void Awake()
        {
            _instance = this;
        }

        public Transform GetParent(ViewParents parent)
        {
            // Reads the serialized map's dictionary; only entries set in the scene can be found.
            return _parents.Dict[parent];
        }
    }
}
