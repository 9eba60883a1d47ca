/*
 * Dispatches collision events. Each input entity with CollisionComp names a Self and an Other
 * entity id in the game context, and the handlers on Self's OnCollisionComp run in list order with
 * both entities. Cleanup destroys every collision event entity each frame, so an event is handled
 * once and never carried into the next frame.
 */
using Entitas;
using System.Collections.Generic;
using Custom.Sources;
using Assets.Custom.Sources.Components.Collision;

namespace Custom.Sources
{
    public class CollisionSystem : ReactiveSystem<InputCEntity>, ICleanupSystem
    {
        private readonly Contexts _contexts;
        private readonly IGroup<InputCEntity> _collisionGroup;


        public CollisionSystem(Contexts contexts) : base(contexts.inputC)
        {
            _contexts = contexts;
            _collisionGroup = contexts.inputC.GetGroup(
                Matcher<InputCEntity>.AllOf(InputCMatcher.CollisionComp)
            );
        }

        /// <summary>
        /// Iterates the array from GetEntities, because destroying entities removes them from the
        /// group being walked.
        /// </summary>
        public void Cleanup()
        {
            foreach (InputCEntity ent in _collisionGroup.GetEntities())
            {
                ent.Destroy();
            }
        }

        protected override ICollector<InputCEntity> GetTrigger(IContext<InputCEntity> context)
        {
            return context.CreateCollector(Matcher<InputCEntity>.AllOf(InputCMatcher.CollisionComp));
        }

        protected override bool Filter(InputCEntity entity)
        {
            return entity.hasCollisionComp;
        }

        protected override void Execute(List<InputCEntity> entities)
        {
            for (var i = 0; i < entities.Count; i++)
            {
                InputCEntity collisionEvent = entities[i];
                // An entity destroyed before this runs gives null here; an event whose Self is
                // gone is skipped.
                GameCEntity selfEvent = _contexts.gameC.GetEntityWithId(collisionEvent.collisionComp.Self);
                GameCEntity otherEvent = _contexts.gameC.GetEntityWithId(collisionEvent.collisionComp.Other);

                // Events are skipped when Self is missing or has no handlers. Other is not
                // checked, so handlers may receive null as the other entity.
                if (selfEvent == null || !selfEvent.hasOnCollisionComp) continue;

                List<ICollisionBehaviour> handlers = selfEvent.onCollisionComp.Handlers;

                for (var j = 0; j < handlers.Count; j++)
                {
                    ICollisionBehaviour handler = handlers[j];

                    handler.Handle(selfEvent, otherEvent);
                }
            }
        }
    }
}
