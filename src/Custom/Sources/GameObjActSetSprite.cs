/*
 * GameObject action that sets the sprite of the object's SpriteRenderer to whatever the sprite
 * provider returns at call time.
 */
using UnityEngine;

namespace Custom.Sources
{
    public class GameObjActSetSprite : IGameObjectAction
    {
        [SerializeField] private IProvider<Sprite> _sprite;


        public void Act(GameObject gameObj)
        {
            var spriteRenderer = gameObj.GetComponent<SpriteRenderer>();

            spriteRenderer.sprite = _sprite.Get();
        }
    }
}
