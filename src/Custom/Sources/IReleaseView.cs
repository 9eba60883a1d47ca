/*
 * Releases the view that belongs to a game entity.
 */
namespace Custom.Sources
{
    public interface IReleaseView
    {
        void ReleaseView(GameCEntity ent);
    }
}
