/*
 * Pushes PosLocalComp to the view's local position when the entity joins the sync set or its
 * PosLocalComp is replaced.
 */
using System.Collections.Generic;
using Entitas;

// ReSharper disable ClassNeverInstantiated.Global 
namespace Custom.Sources
{
    /// <summary>
    /// Сonvert change of position.PosLocalComp in entity to view.
    /// </summary>
    public sealed class PosLocalSyncViewFromEntSystem : ReactiveSystem<GameCEntity>
    {
        public PosLocalSyncViewFromEntSystem(Contexts contexts) : base(contexts.gameC)
        {
        }

        protected override ICollector<GameCEntity> GetTrigger(IContext<GameCEntity> context)
        {
            return context.CreateCollector(GameCMatcher.AllOf(
                GameCMatcher.PosLocalComp, GameCMatcher.ViewComp, GameCMatcher.PosSyncViewFromEntComp));
        }

        protected override bool Filter(GameCEntity entity)
        {
            return entity.hasPosLocalComp && entity.hasViewComp && entity.isPosSyncViewFromEntComp;
        }

        protected override void Execute(List<GameCEntity> entities)
        {
            for (int i = 0; i < entities.Count; i++)
            {
                GameCEntity e = entities[i];
                // The check matters when both sync directions are on. A value just copied from the
                // view by PosLocalSyncEntFromViewSystem already matches the transform, so nothing
                // is written back and the two systems do not keep triggering each other.
                if (e.viewComp.GameObj.transform.localPosition != e.posLocalComp.Value)
                {
                    e.viewComp.GameObj.transform.localPosition = e.posLocalComp.Value;
                }
            }
        }
    }
}
