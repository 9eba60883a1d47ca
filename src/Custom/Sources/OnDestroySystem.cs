/*
 * Runs an entity's OnDestroyComp actions on that entity when it is flagged with DestroyFlag. The
 * collector watches the flag and the component together, and Filter re-checks both at execute
 * time, so an entity that lost either one after being collected is skipped.
 */
using System.Collections.Generic;
using Entitas;

namespace Custom.Sources
{
    public class OnDestroySystem : ReactiveSystem<GameCEntity>
    {
        public OnDestroySystem(Contexts contexts) : base(contexts.gameC)
        {
        }
        protected override ICollector<GameCEntity> GetTrigger(IContext<GameCEntity> context)
        {
            return context.CreateCollector(Matcher<GameCEntity>.AllOf(GameCMatcher.DestroyFlag, GameCMatcher.OnDestroyComp));
        }
            
        protected override bool Filter(GameCEntity entity)
        {
            return entity.isDestroyFlag && entity.hasOnDestroyComp;
        }
        
        protected override void Execute(List<GameCEntity> entities)
        {
            for (var i = 0; i < entities.Count; i++)
            {
                GameCEntity ent = entities[i];
                ent.onDestroyComp.Actions.Run(ent);
            }
        }
    }
}
