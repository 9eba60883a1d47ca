/*
 * Counts down invincibility once per execute: each entity's SecondsLeft drops by the game
 * context's SecondsPerTick, and InvincibleComp is removed once it reaches zero or below. Example:
 * 0.5 left at 0.2 per tick goes to 0.3, then 0.1, then the component is removed.
 */
using Entitas;

namespace Custom.Sources
{
    public class InvincibleSystem : IExecuteSystem
    {
        private readonly Contexts _contexts;
        private readonly IGroup<GameCEntity> _group;

        public InvincibleSystem(Contexts contexts)
        {
            _contexts = contexts;
            _group = contexts.gameC.GetGroup(GameCMatcher.InvincibleComp);
        }

        public void Execute()
        {
            foreach (GameCEntity c in _group.GetEntities())
            {
                float left = c.invincibleComp.SecondsLeft - _contexts.gameC.tickComp.SecondsPerTick;

                if (left <= 0)
                {
                    c.RemoveInvincibleComp();
                    continue;
                }

                c.ReplaceInvincibleComp(left);
            }
        }
    }
}
