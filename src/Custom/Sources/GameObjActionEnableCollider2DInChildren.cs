/*
 * GameObject action that sets enabled to Value on each Collider2D on the object and its active
 * children, as GetComponentsInChildren returns them by default.
 */
using UnityEngine;

namespace Custom.Sources
{
    public class GameObjActionEnableCollider2DInChildren : IGameObjectAction
    {
        public bool Value;


        public void Act(GameObject gameObj)
        {
            var collider2Ds = gameObj.GetComponentsInChildren<Collider2D>();
            foreach (Collider2D collider2D in collider2Ds)
            {
                collider2D.enabled = Value;
            }
        }
    }
}
