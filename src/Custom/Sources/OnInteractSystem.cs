/*
 * Passes each interaction input to the handlers stored on its first game entity. Cleanup then
 * destroys every interaction entity, so each one is handled in a single frame. The handlers run in
 * list order, and each receives the pair as (self, other).
 */
using System.Collections.Generic;
using Assets.Custom.Sources.Components.Collision;
using Entitas;

namespace Custom.Sources
{
    public class OnInteractSystem : ReactiveSystem<InputCEntity>, ICleanupSystem
    {
        private readonly IGroup<InputCEntity> _interactGroup;

        public OnInteractSystem(Contexts contexts) : base(contexts.inputC)
        {
            _interactGroup = contexts.inputC.GetGroup(InputCMatcher.InteractComp);
        }

        public void Cleanup()
        {
            foreach (InputCEntity entity in _interactGroup.GetEntities())
            {
                entity.Destroy();
            }
        }

        protected override ICollector<InputCEntity> GetTrigger(IContext<InputCEntity> context)
        {
            return context.CreateCollector(InputCMatcher.InteractComp);
        }

        protected override bool Filter(InputCEntity entity)
        {
            return entity.hasInteractComp;
        }

        protected override void Execute(List<InputCEntity> entities)
        {
            for (int i = 0; i < entities.Count; i++)
            {
                InputCEntity inputEnt = entities[i];
                // Both participants are cast to game entities; Self must carry onInteractComp.
                GameCEntity self = inputEnt.interactComp.Self as GameCEntity;
                GameCEntity other = inputEnt.interactComp.Other as GameCEntity;
                List<ICollisionBehaviour> handlers = self.onInteractComp.Handlers;
                // Only Self's handler list is walked; Other is passed as an argument and its own
                // handlers are not called here.
                for (int j = 0; j < handlers.Count; j++)
                {
                    ICollisionBehaviour h = handlers[j];
                    h.Handle(self, other);
                }
            }
        }
    }
}
