/*
 * Restarts by scene when inputC holds a load-scene request. It drops pending reactive work,
 * detaches every view GameObject from its entity, resets all contexts and then loads the named
 * scene.
 */
using Entitas;
using Entitas.Unity;
using UnityEngine.SceneManagement;

namespace Custom.Sources
{
    public class RestartSystem : IExecuteSystem
    {
        private Contexts _contexts;
        private Systems _systems;

        public RestartSystem(Contexts contexts, Systems systems)
        {
            _contexts = contexts;
            _systems = systems;
        }

        public void Execute()
        {
            if (!_contexts.inputC.hasLoadSceneComp)
                return;
            
            string sceneToRestart = _contexts.inputC.loadSceneComp.SceneName;
            
            // Clearing first stops reactive systems from later processing entities collected
            // before the reset.
            _systems.ClearReactiveSystems();

            GameCContext gameContext = _contexts.gameC;
            IGroup<GameCEntity> viewGroup = gameContext.GetGroup(GameCMatcher.ViewComp);
            
            foreach (GameCEntity ent in viewGroup.GetEntities())
                ent.viewComp.GameObj.Unlink();

            _contexts.Reset();
            SceneManager.LoadScene(sceneToRestart);
        }
    }
}
