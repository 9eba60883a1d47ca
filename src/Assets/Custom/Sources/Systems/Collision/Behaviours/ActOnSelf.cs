/*
 * Collision behaviour that runs its configured action on the entity that owns the handler,
 * whatever the other entity is.
 */
using Assets.Custom.Sources.Components.Collision;

namespace Assets.Custom.Sources.Systems.Collision.Behaviours
{
    public class ActOnSelf : ICollisionBehaviour
    {
        public global::Custom.Sources.IEntityAction _entityAction;


        public void Handle(GameCEntity self, GameCEntity other)
        {
            _entityAction.Act(self);
        }
    }
}
