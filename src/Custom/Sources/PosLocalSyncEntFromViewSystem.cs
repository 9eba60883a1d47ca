/*
 * Each frame, copies each tracked view's local position into PosLocalComp, so changes made on the
 * view side reach the entity.
 */
using Entitas;

// ReSharper disable ClassNeverInstantiated.Global 
namespace Custom.Sources
{
    /// <summary>
    ///     Сonvert change of position in view to entity.PosLocalComp.
    /// </summary>
    public sealed class PosLocalSyncEntFromViewSystem : IExecuteSystem
    {
        private IGroup<GameCEntity> _syncGroup;

        public PosLocalSyncEntFromViewSystem(Contexts contexts)
        {
            _syncGroup = contexts.gameC.GetGroup(GameCMatcher.AllOf(
                GameCMatcher.PosLocalComp, GameCMatcher.ViewComp, GameCMatcher.PosSyncEntFromViewComp));
        }

        public void Execute()
        {
            foreach (GameCEntity e in _syncGroup.GetEntities())
            {
                var pos = e.viewComp.GameObj.transform.localPosition;
                // Replacing only on a change keeps reactive systems on PosLocalComp from firing
                // every frame. Unity's == on Vector3 treats very close values as equal.
                if (pos == e.posLocalComp.Value)
                    continue;
                e.ReplacePosLocalComp(pos);
            }
        }
    }
}
