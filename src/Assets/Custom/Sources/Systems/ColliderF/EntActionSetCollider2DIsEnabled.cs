/*
 * Entity action that turns the Collider2D on the entity's view GameObject on or off, as IsEnabled
 * says.
 */
using UnityEngine;

namespace Assets.Custom.Sources.Systems.ColliderF
{
    public class EntActionSetCollider2DIsEnabled : global::Custom.Sources.IEntityAction
    {
        public bool IsEnabled;


        public void Act(GameCEntity entity)
        {
            var collider2D = entity.viewComp.GameObj.gameObject.GetComponent<Collider2D>();

            collider2D.enabled = IsEnabled;
        }
    }
}
