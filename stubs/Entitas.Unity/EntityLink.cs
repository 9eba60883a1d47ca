// Stand-in for the Entitas.Unity part of the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using UnityEngine;

namespace Entitas.Unity {

    /// <summary>
    /// Ties a game object to an entity, which it retains while linked.
    /// </summary>
    public class EntityLink : MonoBehaviour {

        IEntity _entity;

        public IEntity entity { get { return _entity; } }

        public void Link(IEntity entity, IContext context) {
            if (_entity != null) {
                throw new EntitasException("EntityLink is already linked to " + _entity + "!",
                    "Call gameObject.Unlink() before linking again.");
            }
            _entity = entity;
            _entity.Retain(this);
        }

        public void Unlink() {
            if (_entity == null) {
                throw new EntitasException("EntityLink is already unlinked!",
                    "Link it before unlinking it.");
            }
            _entity.Release(this);
            _entity = null;
        }
    }

    public static class EntityLinkExtension {

        /// <summary>
        /// Links the object to the entity, adding an EntityLink when it has none.
        /// </summary>
        public static EntityLink Link(this GameObject gameObject, IEntity entity, IContext context) {
            var link = gameObject.GetComponent<EntityLink>();
            if (link == null) {
                link = gameObject.AddComponent<EntityLink>();
            }
            link.Link(entity, context);
            return link;
        }

        public static void Unlink(this GameObject gameObject) {
            gameObject.GetComponent<EntityLink>().Unlink();
        }
    }
}
