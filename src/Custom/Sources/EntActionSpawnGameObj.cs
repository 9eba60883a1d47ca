/*
 * Entity action that creates a GameObject through the configured IInstantiate behaviour and places
 * it at the entity's position, or at the origin when the entity has none. It then parents the
 * object under the view parent chosen by _parent and runs _actions on it.
 */
using System.Collections.Generic;
using Custom.Scripts;
using UnityEngine;

namespace Custom.Sources
{
    public class EntActionSpawnGameObj : IEntityAction
    {
        [SerializeField] private ViewParents _parent;
        [SerializeField] private IInstantiate _behaviour;
        [SerializeField] private List<IGameObjectAction> _actions;

        public void Act(GameCEntity ent)
        {
            var instance = _behaviour.Instantiate(ent);
            instance.transform.position = ent.hasPositionComp ? ent.positionComp.Value : Vector3.zero;
            instance.transform.SetParent(ViewParentsHolder.Instance.GetParent(_parent).transform);
            _actions.Run(instance);
        }
    }
}
