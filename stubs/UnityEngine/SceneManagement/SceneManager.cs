// Stand-in for the Unity engine (not served by any registry): scene loading. The scene's content
// comes from the builder the host registers (a stand-in member), not from a scene file.
using System;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Builds the named scene's objects (a stand-in member, set by the host).</summary>
        public static Action<string> SceneBuilder;

        /// <summary>
        /// Destroys every scene object at once (OnDestroy on their behaviours), then runs
        /// SceneBuilder; the Awakes of what it made run after it returns, in the order the
        /// components were added.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            if (SceneBuilder == null)
            {
                throw new InvalidOperationException("No SceneManager.SceneBuilder is registered to build scene '" + sceneName + "'.");
            }
            Engine.DestroyAll();
            Engine.RunDeferred(() => SceneBuilder(sceneName));
        }

        public static Scene GetActiveScene()
        {
            return new Scene();
        }
    }

    public struct Scene
    {
        /// <summary>Live objects without a parent, in creation order.</summary>
        public GameObject[] GetRootGameObjects()
        {
            return Engine.Roots();
        }
    }
}
