/*
 * Drives the game from outside the engine. Start installs GameScene.Build as the scene builder,
 * loads the scene and runs one second of frames so start-up code has run. Screen walks every
 * active hierarchy depth-first and collects what Collect accepts, and Describe turns one such
 * object into a line of text. Tap sends a tap through the event system and then advances one
 * second of frames.
 */
using System.Collections.Generic;
using System.Linq;
using Custom.Scripts;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// The engine's part: loads the scene, steps frames, lists what the screen shows and taps it.
    /// </summary>
    public static class Host
    {
        public static void Start(string wordsPath)
        {
            // The lambda ignores the scene name, so loading any scene builds the same objects.
            SceneManager.SceneBuilder = name => GameScene.Build(wordsPath);
            SceneManager.LoadScene("Game");
            Engine.Run(1f);
        }

        /// <summary>
        /// The active objects that show something or take a tap, in scene order.
        /// </summary>
        public static List<GameObject> Screen()
        {
            var shown = new List<GameObject>();
            foreach (var root in SceneManager.GetActiveScene().GetRootGameObjects())
                Collect(root.transform, shown);
            return shown;
        }

        /// <summary>
        /// Adds the object before its children, which gives a depth-first order.
        /// </summary>
        private static void Collect(Transform transform, List<GameObject> shown)
        {
            var obj = transform.gameObject;
            // An inactive object ends the walk for its whole subtree, since none of its
            // descendants is active in the hierarchy either.
            if (!obj.activeInHierarchy)
                return;
            if (obj.GetComponent<Text>() != null || Sprite(obj) != null || obj.GetComponents<IPointerClickHandler>().Any())
                shown.Add(obj);
            for (var i = 0; i < transform.childCount; i++)
                Collect(transform.GetChild(i), shown);
        }

        public static string Describe(GameObject obj)
        {
            var text = obj.GetComponent<Text>();
            var sprite = Sprite(obj);
            return obj.name +
                   (text != null ? $" \"{text.text}\"" : "") +
                   (sprite != null ? $" sprite={sprite.texture.name}" : "") +
                   (obj.GetComponents<IPointerClickHandler>().Any() ? " [tap]" : "") +
                   $" at {obj.transform.position}";
        }

        public static string CurrentWindow()
        {
            Window[] windows = { WindowsHolder.LevelsWindow, WindowsHolder.GameWindow, WindowsHolder.AwardWindow };
            // Returns the name of the first window that reports itself current, or "none" when no
            // window does.
            return windows.FirstOrDefault(w => w.IsCurrentWindow)?.name ?? "none";
        }

        /// <summary>
        /// Taps the object through the event system, then runs one second of frames.
        /// </summary>
        public static bool Tap(GameObject obj)
        {
            var reached = EventSystem.current.Tap(obj);
            Engine.Run(1f);
            return reached;
        }

        private static Sprite Sprite(GameObject obj)
        {
            var image = obj.GetComponent<Image>();
            var renderer = obj.GetComponent<SpriteRenderer>();
            // An Image's sprite takes precedence over a SpriteRenderer's.
            return image != null ? image.sprite : renderer != null ? renderer.sprite : null;
        }
    }
}
