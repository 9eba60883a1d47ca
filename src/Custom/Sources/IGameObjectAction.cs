/*
 * An action performed on a single Unity GameObject.
 */
using UnityEngine;

namespace Custom.Sources
{
    public interface IGameObjectAction
    {
        void Act(GameObject gameObj);
    }
}
