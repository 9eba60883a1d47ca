/*
 * Entity action that sets whether the Collider2D on the entity's view GameObject acts as a
 * trigger, as IsTrigger says.
 */
using UnityEngine;

namespace Assets.Custom.Sources.Systems.ColliderF
{
    public class EntActionSetCollider2DIsTrigger : global::Custom.Sources.IEntityAction
    {
        public bool IsTrigger;


        public void Act(GameCEntity entity)
        {
            var collider2D = entity.viewComp.GameObj.gameObject.GetComponent<Collider2D>();

            collider2D.isTrigger = IsTrigger;
        }
    }
}
