/*
 * Polls each tracked view every frame and writes its world position into PositionComp when the two
 * differ, so movement made on the view side reaches the entity.
 */
using Entitas;

// ReSharper disable ClassNeverInstantiated.Global 
namespace Custom.Sources
{
    /// <summary>
    ///     Сonvert change option position in view to entity.PositionComp.
    /// </summary>
    public sealed class PosSyncEntFromViewSystem : IExecuteSystem
    {
        private IGroup<GameCEntity> _syncGroup;

        public PosSyncEntFromViewSystem(Contexts contexts)
        {
            _syncGroup = contexts.gameC.GetGroup(GameCMatcher.AllOf(
                GameCMatcher.PositionComp, GameCMatcher.ViewComp, GameCMatcher.PosSyncEntFromViewComp));
        }

        public void Execute()
        {
            foreach (GameCEntity e in _syncGroup.GetEntities())
            {
                var pos = e.viewComp.GameObj.transform.position;
                // Skipping equal values avoids a replace, and the reactive work a replace
                // triggers, on frames where nothing moved.
                if (pos == e.positionComp.Value)
                    continue;
                e.ReplacePositionComp(pos);
            }
        }
    }
}
