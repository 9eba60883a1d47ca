/*
 * Moves entities that have no rigidbody by velocity times the fixed tick length. Cleanup then
 * removes velocity from every entity that has it, rigidbody entities included. Velocity is
 * therefore a one-frame command and must be set again each frame to keep something moving.
 */
using System.Collections.Generic;
using Entitas;

// ReSharper disable ClassNeverInstantiated.Global 
namespace Custom.Sources
{
    public sealed class MoveSystem : ReactiveSystem<GameCEntity>, ICleanupSystem
    {
        private readonly Contexts _contexts;
        private readonly IGroup<GameCEntity> _velocityGroup;

        public MoveSystem(Contexts contexts) : base(contexts.gameC)
        {
            _contexts = contexts;
            _velocityGroup = contexts.gameC.GetGroup(GameCMatcher.VelocityComp);
        }

        protected override ICollector<GameCEntity> GetTrigger(IContext<GameCEntity> context)
        {
            // Rigidbody entities are excluded here because MoveRigidBody2DSystem handles them.
            return context.CreateCollector(GameCMatcher.AllOf(GameCMatcher.PositionComp, GameCMatcher.VelocityComp).
                NoneOf(GameCMatcher.RigidBody2DComp));
        }

        protected override bool Filter(GameCEntity entity)
        {
            return entity.hasPositionComp && entity.hasVelocityComp && !entity.hasRigidBody2DComp;
        }

        protected override void Execute(List<GameCEntity> entities)
        {
            for (int i = 0; i < entities.Count; ++i)
            {
                GameCEntity entity = entities[i];
                // Position (0,0), velocity (2,0) and SecondsPerTick 0.5 give (1,0). Real frame
                // time plays no part in the step.
                entity.ReplacePositionComp(entity.positionComp.Value +
                                           entity.velocityComp.Value * _contexts.gameC.tickComp.SecondsPerTick);
            }
        }

        public void Cleanup()
        {
            GameCEntity[] entities = _velocityGroup.GetEntities();
            for (int i = 0; i < entities.Length; i++)
            {
                GameCEntity entity = entities[i];
                entity.RemoveVelocityComp();
            }
        }
    }
}
