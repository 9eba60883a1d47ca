/*
 * Releases the view of each entity that has just received the release flag.
 */
using System.Collections.Generic;
using Custom.Scripts;
using Entitas;

// ReSharper disable ClassNeverInstantiated.Global 
namespace Custom.Sources
{
    public class ReleaseViewSystem : ReactiveSystem<GameCEntity>
    {
        public ReleaseViewSystem(Contexts contexts) : base(contexts.gameC)
        {
        }

        protected override ICollector<GameCEntity> GetTrigger(
            IContext<GameCEntity> context) => 
            context.CreateCollector(GameCMatcher.AllOf(
                    GameCMatcher.ReleaseViewFlag));

        /// <summary>
        /// Filter rereads the flag, so an entity whose flag was cleared before this system executes
        /// is skipped and keeps its view.
        /// </summary>
        protected override bool Filter(GameCEntity entity) =>
            entity.isReleaseViewFlag;

        protected override void Execute(List<GameCEntity> ents)
        {
            for (int i = 0; i < ents.Count; i++)
            {
                GameCEntity ent = ents[i];
                ent.ReleaseView();
            }
        }
    }
}
