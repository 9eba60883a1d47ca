/*
 * Raises the one-frame release flag on each entity that has a view and is flagged for destruction,
 * and clears all such flags in Cleanup. ReleaseViewSystem acts on this flag and rechecks it in its
 * Filter. It must therefore execute after this system in the same frame, before Cleanup runs.
 */
using System.Collections.Generic;
using Entitas;

namespace Custom.Sources
{
    public class ReleaseViewFlagSystem : ReactiveSystem<GameCEntity>, ICleanupSystem
    {
        private IGroup<GameCEntity> _releaseViewFlagGroup;

        public ReleaseViewFlagSystem(Contexts contexts) : base(contexts.gameC) =>
            _releaseViewFlagGroup = contexts.gameC.GetGroup
                (GameCMatcher.ReleaseViewFlag);
        
        public void Cleanup()
        {
            foreach (GameCEntity e in _releaseViewFlagGroup.GetEntities())
                e.isReleaseViewFlag = false;
        }

        protected override ICollector<GameCEntity> GetTrigger(
            IContext<GameCEntity> context) =>
            context.CreateCollector(GameCMatcher.AllOf(
                GameCMatcher.ViewComp, GameCMatcher.DestroyFlag));
        
        protected override bool Filter(GameCEntity entity) =>
            entity.isDestroyFlag && entity.hasViewComp;
        
        protected override void Execute(List<GameCEntity> ents)
        {
            for (int i = 0; i < ents.Count; i++)
            {
                GameCEntity ent = ents[i];
                ent.isReleaseViewFlag = true;
            }
        }
    }
}
