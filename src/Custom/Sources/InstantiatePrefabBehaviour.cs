/*
 * Creates a fresh copy of the prefab returned by Prefab; the entity argument is not used.
 */
using UnityEngine;

namespace Custom.Sources
{
    public class InstantiatePrefabBehaviour : IInstantiate
    {
        [SerializeField] public IProvider<GameObject> Prefab;

        public GameObject Instantiate (GameCEntity ent)
        {
            return Object.Instantiate(Prefab.Get());
        }
    }
}
