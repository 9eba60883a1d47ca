/*
 * Each frame, moves every entity from a separate staging context into the main game context by
 * cloning it there and then destroying the source, which leaves the staging context empty.
 */
using Custom.Scripts;
using Entitas;

namespace Custom.Sources
{
    public class PostCloneGameSystem : IExecuteSystem
    {
        public Contexts _contexts;
        public GameCContext _postCloneContext;

        public PostCloneGameSystem(Contexts contexts, GameCContext postCloneContext)
        {
            _contexts = contexts;
            _postCloneContext = postCloneContext;
        }

        public void Execute()
        {
            foreach (GameCEntity entity in _postCloneContext.GetEntities())
            {
                _contexts.gameC.CloneEntityExt(entity, false);
                entity.Destroy();
            }
        }
    }
}
