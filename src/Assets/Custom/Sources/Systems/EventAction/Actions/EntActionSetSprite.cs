/*
 * Entity action that sets the sprite on the SpriteRenderer of the entity's view GameObject to the
 * serialized _sprite.
 */
using UnityEngine;

namespace Assets.Custom.Sources.Systems.EventAction.Actions
{
    public class EntActionSetSprite : global::Custom.Sources.IEntityAction
    {
        [SerializeField] private Sprite _sprite;


        public void Act(GameCEntity ent)
        {
            var spriteRenderer = ent.viewComp.GameObj.gameObject.GetComponent<SpriteRenderer>();

            spriteRenderer.sprite = _sprite;
        }
    }
}
