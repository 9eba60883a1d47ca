/*
 * Copies a newly set velocity onto the entity's Rigidbody2D, which then moves under Unity physics
 * instead of through PositionComp.
 */
using System.Collections.Generic;
using Entitas;

// ReSharper disable ClassNeverInstantiated.Global 
namespace Custom.Sources
{
    public sealed class MoveRigidBody2DSystem : ReactiveSystem<GameCEntity>
    {
        public MoveRigidBody2DSystem(Contexts contexts) : base(contexts.gameC)
        {
        }

        protected override ICollector<GameCEntity> GetTrigger(IContext<GameCEntity> context)
        {
            return context.CreateCollector(
                GameCMatcher.AllOf(GameCMatcher.RigidBody2DComp, GameCMatcher.VelocityComp));
        }

        protected override bool Filter(GameCEntity entity)
        {
            return entity.hasRigidBody2DComp && entity.hasVelocityComp;
        }

        protected override void Execute(List<GameCEntity> entities)
        {
            for (int i = 0; i < entities.Count; ++i)
            {
                GameCEntity e = entities[i];
                e.rigidBody2DComp.Value.velocity = e.velocityComp.Value;
                // Replacing the component with the same body raises a change event, so systems
                // watching RigidBody2DComp react to the new velocity.
                e.ReplaceRigidBody2DComp(e.rigidBody2DComp.Value);
            }
        }
    }
}
