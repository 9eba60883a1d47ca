/*
 * Runs the actions stored in OnPostStartViewComp, passing the entity, once the entity holds both a
 * view and that component.
 */
using System.Collections.Generic;
using Entitas;

namespace Custom.Sources
{
    public class OnPostStartViewSystem : ReactiveSystem<GameCEntity>
    {
        public OnPostStartViewSystem(Contexts contexts) : base(contexts.gameC)
        {
        }

        protected override ICollector<GameCEntity> GetTrigger(
            IContext<GameCEntity> context)
        {
            // Added() fires when the second of the two components arrives, and again whenever
            // either one is replaced.
            return context.CreateCollector(
                GameCMatcher.AllOf(GameCMatcher.ViewComp, GameCMatcher.OnPostStartViewComp
                ).Added());
        }

        protected override bool Filter(GameCEntity entity)
        {
            return entity.hasViewComp && entity.hasOnPostStartViewComp;
        }

        protected override void Execute(List<GameCEntity> entities)
        {
            for (var i = 0; i < entities.Count; i++)
            {
                GameCEntity entity = entities[i];
                entity.onPostStartViewComp.Actions.Run(entity);
            }
        }
    }
}
