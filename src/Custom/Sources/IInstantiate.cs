/*
 * Creates and returns the GameObject that serves as an entity's view.
 */
using UnityEngine;

namespace Custom.Sources
{
    public interface IInstantiate
    {
        GameObject Instantiate(GameCEntity ent);
    }
}
