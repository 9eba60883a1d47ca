using UnityEngine;

namespace Custom.Scripts
{
    /// <summary>
    /// Named objects of a view, e.g. "Anim", the child whose Animator plays a letter's animations.
    /// </summary>
    public class GameObjProvider : MonoBehaviour
    {
        [SerializeField]
        private ListToDict<string, GameObject> _objects;

        public GameObject Get(string key)
        {
            return _objects.Dict[key];
        }
    }
}
