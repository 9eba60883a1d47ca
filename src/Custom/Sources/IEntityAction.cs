/*
 * An action performed on a single game entity.
 */
namespace Custom.Sources
{
    public interface IEntityAction
    {
        void Act(GameCEntity ent);
    }
}
