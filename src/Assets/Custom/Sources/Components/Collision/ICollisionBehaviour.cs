/*
 * Acts on a collision between the entity self and another entity.
 */
namespace Assets.Custom.Sources.Components.Collision
{
    public interface ICollisionBehaviour
    {
        void Handle(GameCEntity self, GameCEntity other);
    }
}
