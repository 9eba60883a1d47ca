/*
 * Counts down each entity's lifetime and flags it for destruction once the time runs out.
 */
using Entitas;

namespace Custom.Sources
{
    public class LifetimeSystem : IExecuteSystem
    {
        private Contexts _contexts;

        private IGroup<GameCEntity> _group;

        public LifetimeSystem(Contexts contexts)
        {
            _contexts = contexts;
            _group = _contexts.gameC.GetGroup(GameCMatcher.LifetimeComp);
        }

        public void Execute()
        {
            foreach (GameCEntity entity in _group.GetEntities())
            {
                // Each Execute subtracts one SecondsPerTick, whatever the real frame time.
                // Starting at 0.25 with 0.1 per tick, the value reaches -0.05 on the third call,
                // and the entity is flagged.
                entity.ReplaceLifetimeComp(entity.lifetimeComp.SecondsLeft - _contexts.gameC.tickComp.SecondsPerTick);

                if (entity.lifetimeComp.SecondsLeft <= 0)
                {
                    entity.isDestroyFlag = true;
                }
            }
        }
    }
}
