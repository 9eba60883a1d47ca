/*
 * Runs the systems from the game context's cloneSystemsHolderComp at least once, then repeats
 * while the post-clone context still holds entities. Those systems must empty that context, or the
 * loop never ends.
 */
using Entitas;

namespace Custom.Sources
{
    public class ProcessCloneSystems : IExecuteSystem
    {
        private IGroup<InputCEntity> _group;
        private Contexts _contexts;
        private GameCContext _postCloneContext;
        private Systems _systems;

        public ProcessCloneSystems(Contexts contexts, GameCContext postCloneContext)
        {
            _contexts = contexts;
            _postCloneContext = postCloneContext;
            _systems = _contexts.gameC.cloneSystemsHolderComp.Systems;
        }

        public void Execute()
        {
            do
            {
                _systems.Execute();
            } while (_postCloneContext.GetEntities().Length > 0);
        }
    }
}
