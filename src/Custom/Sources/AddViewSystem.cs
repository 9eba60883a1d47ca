/*
 * Builds a view for each entity that has both a view description and the one-frame create flag,
 * then adds its MonoBehaviours. Cleanup clears the flag, and Filter rejects entities without it.
 * Whatever sets the flag must therefore run earlier in the same frame than this system, or the
 * request is dropped.
 */
using System.Collections.Generic;
using Custom.Scripts;
using Entitas;

// ReSharper disable ClassNeverInstantiated.Global 
namespace Custom.Sources
{
    public class AddViewSystem : ReactiveSystem<GameCEntity>, ICleanupSystem
    {
        private readonly Contexts _contexts;
        private IGroup<GameCEntity> _createViewFlagGroup;

        public AddViewSystem(Contexts contexts) : base(contexts.gameC)
        {
            _contexts = contexts;
            _createViewFlagGroup = contexts.gameC.GetGroup(GameCMatcher.CreateViewFlag);
        }

        public void Cleanup()
        {
            // Every flagged entity is reset, whether or not it was processed, so the flag lasts at
            // most one frame.
            foreach (GameCEntity e in _createViewFlagGroup.GetEntities())
                e.isCreateViewFlag = false;
        }

        protected override ICollector<GameCEntity> GetTrigger(IContext<GameCEntity> context) =>
            context.CreateCollector(GameCMatcher.AllOf(GameCMatcher.CreateViewComp, GameCMatcher.CreateViewFlag));

        protected override bool Filter(GameCEntity ent) =>
            ent.hasCreateViewComp && ent.isCreateViewFlag;

        protected override void Execute(List<GameCEntity> entities)
        {
            for (int i = 0; i < entities.Count; i++)
            {
                GameCEntity ent = entities[i];
                ent.CreateView(_contexts.gameC);
                ent.AutoAddMonoBehaviours();
            }
        }
    }
}
