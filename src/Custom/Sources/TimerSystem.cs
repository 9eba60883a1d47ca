/*
 * Counts each timer down by one tick length per Execute. When a timer reaches zero or below, the
 * optional callback is invoked and the entity is flagged for destruction.
 */
using Entitas;

namespace Custom.Sources
{
    public class TimerSystem : IExecuteSystem
    {
        private Contexts _contexts;

        private IGroup<GameCEntity> _timersGroup;

        public TimerSystem(Contexts contexts)
        {
            _contexts = contexts;
            _timersGroup = contexts.gameC.GetGroup(GameCMatcher.TimerComp);
        }

        public void Execute()
        {
            GameCEntity[] entities = _timersGroup.GetEntities();
            for (int i = 0, entitiesLength = entities.Length; i < entitiesLength; i++)
            {
                GameCEntity entity = entities[i];
                entity.timerComp.SecondsLeft -= _contexts.gameC.tickComp.SecondsPerTick;

                if (entity.timerComp.SecondsLeft <= 0)
                {
                    // The callback runs before the destroy flag is set, while the entity is still
                    // intact.
                    entity.timerComp.Callback?.Invoke();
                    entity.isDestroyFlag = true;
                }
            }
        }
    }
}
