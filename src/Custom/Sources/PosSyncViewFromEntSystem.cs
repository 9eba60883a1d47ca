/*
 * Writes PositionComp to the view's world position whenever the entity joins the sync set or
 * PositionComp is replaced, for example by MoveSystem or PlaceCharsSystem.
 */
using System.Collections.Generic;
using Entitas;

// ReSharper disable ClassNeverInstantiated.Global 
namespace Custom.Sources
{
    /// <summary>
    /// Сonvert change option position.PositionComp in entity to view.
    /// </summary>
    public sealed class PosSyncViewFromEntSystem : ReactiveSystem<GameCEntity>
    {
        public PosSyncViewFromEntSystem(Contexts contexts) : base(contexts.gameC)
        {
        }

        protected override ICollector<GameCEntity> GetTrigger(IContext<GameCEntity> context)
        {
            return context.CreateCollector(
                GameCMatcher.AllOf(
                    GameCMatcher.PositionComp, GameCMatcher.ViewComp, GameCMatcher.PosSyncViewFromEntComp));
        }

        protected override bool Filter(GameCEntity entity)
        {
            return entity.hasPositionComp && entity.hasViewComp && entity.isPosSyncViewFromEntComp;
        }

        protected override void Execute(List<GameCEntity> entities)
        {
            for (int i = 0; i < entities.Count; i++)
            {
                GameCEntity e = entities[i];
                // Assigning only on a difference stops a loop with PosSyncEntFromViewSystem when
                // an entity has both sync flags. The value that system copied from the transform
                // already matches, so the transform is left alone.
                if (e.viewComp.GameObj.transform.position != e.positionComp.Value)
                {
                    e.viewComp.GameObj.transform.position = e.positionComp.Value;
                }
            }
        }
    }
}
