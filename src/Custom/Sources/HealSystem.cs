/*
 * Applies accumulated healing to health. An entity with both HealthComp and HealComp gains the
 * heal amount, and Cleanup then removes HealComp from every entity, so healing queued by
 * EntActionHeal applies once. Health is not capped here, so it can rise past any starting value.
 */
using System.Collections.Generic;
using Entitas;

namespace Custom.Sources
{
    public class HealSystem : ReactiveSystem<GameCEntity>, ICleanupSystem
    {
        private Contexts _contexts;

        public HealSystem(Contexts contexts) : base(contexts.gameC)
        {
            _contexts = contexts;
        }

        protected override ICollector<GameCEntity> GetTrigger(IContext<GameCEntity> context)
        {
            return context.CreateCollector(GameCMatcher.AllOf(GameCMatcher.HealthComp, GameCMatcher.HealComp));
        }

        protected override bool Filter(GameCEntity ent)
        {
            return ent.hasHealthComp && ent.hasHealComp;
        }

        protected override void Execute(List<GameCEntity> entities)
        {
            for (int i = 0; i < entities.Count; i++)
            {
                GameCEntity ent = entities[i];
                // Healing under 0.0001 is ignored. Example: health 4 with heal 3 becomes 7.
                if (ent.healComp.Value < 0.0001)
                {
                    continue;
                }

                ent.ReplaceHealthComp(ent.healthComp.Value + ent.healComp.Value);
            }
        }

        public void Cleanup()
        {
            var healEntities = _contexts.gameC.GetGroup(GameCMatcher.AllOf(GameCMatcher.HealComp))
                .GetEntities();

            foreach (GameCEntity ent in healEntities)
            {
                ent.RemoveHealComp();
            }
        }
    }
}
