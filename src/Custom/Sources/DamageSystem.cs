/*
 * Applies accumulated damage to health once per frame. An entity with both HealthComp and
 * DamageComp loses the damage amount and is flagged for destruction at zero or below; otherwise
 * its OnDamageReceiveActions run. Cleanup then removes DamageComp from every entity, so damage
 * added by EntActionDamage during a frame does not carry over.
 */
using System.Collections.Generic;
using Entitas;

namespace Custom.Sources
{
    public class DamageSystem : ReactiveSystem<GameCEntity>, ICleanupSystem
    {
        private Contexts _contexts;

        public DamageSystem(Contexts contexts) : base(contexts.gameC)
        {
            _contexts = contexts;
        }

        protected override ICollector<GameCEntity> GetTrigger(IContext<GameCEntity> context)
        {
            return context.CreateCollector(GameCMatcher.AllOf(GameCMatcher.HealthComp, GameCMatcher.DamageComp));
        }

        protected override bool Filter(GameCEntity ent)
        {
            // Filter re-checks both components, so an entity still collected after Cleanup removed
            // its DamageComp is skipped.
            return ent.hasHealthComp && ent.hasDamageComp;
        }

        protected override void Execute(List<GameCEntity> entities)
        {
            for (int i = 0; i < entities.Count; i++)
            {
                GameCEntity ent = entities[i];
                // Damage under 0.0001 counts as none and changes nothing.
                if (ent.damageComp.Value < 0.0001)
                {
                    continue;
                }

                ent.ReplaceHealthComp(ent.healthComp.Value - ent.damageComp.Value);

                // Example: health 10 with damage 12 becomes -2, so the entity is flagged for
                // destruction and its damage-receive actions do not run.
                if (ent.healthComp.Value <= 0)
                {
                    ent.isDestroyFlag = true;
                    continue;
                }

                if (ent.hasOnDamageReceiveActions)
                {
                    ent.onDamageReceiveActions.Actions.Run(ent);
                }
            }
        }

        public void Cleanup()
        {
            var damageEntities = _contexts.gameC.GetGroup(GameCMatcher.AllOf(GameCMatcher.DamageComp))
                .GetEntities();

            foreach (GameCEntity ent in damageEntities)
            {
                ent.RemoveDamageComp();
            }
        }
    }
}
