/*
 * Runs the actions held in OnPreAwakeViewComp, passing the entity, as soon as it has both a view
 * and that component.
 */
using System.Collections.Generic;
using Entitas;

namespace Custom.Sources
{
    public class OnPreAwakeViewSystem : ReactiveSystem<GameCEntity>
    {
        public OnPreAwakeViewSystem(Contexts contexts) : base(contexts.gameC)
        {
        }

        protected override ICollector<GameCEntity> GetTrigger(
            IContext<GameCEntity> context)
        {
            // The collector catches the entity when the last of the two components is added and
            // whenever either is replaced, so the actions can run more than once for one entity.
            return context.CreateCollector(
                GameCMatcher.AllOf(
                    GameCMatcher.ViewComp, GameCMatcher.OnPreAwakeViewComp).Added()
            );
        }

        protected override bool Filter(GameCEntity entity)
        {
            return entity.hasViewComp && entity.hasOnPreAwakeViewComp;
        }

        protected override void Execute(List<GameCEntity> entities)
        {
            for (var i = 0; i < entities.Count; i++)
            {
                GameCEntity entity = entities[i];
                entity.onPreAwakeViewComp.Actions.Run(entity);
            }
        }
    }
}
