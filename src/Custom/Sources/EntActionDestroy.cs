/*
 * Entity action that only flags the entity for destruction by DestroySystem.
 */
namespace Custom.Sources
{
    public class EntActionDestroy : IEntityAction
    {
        public void Act(GameCEntity entity)
        {
            entity.isDestroyFlag = true;
        }
    }
}
