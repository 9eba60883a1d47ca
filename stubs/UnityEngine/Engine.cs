// Stand-in for the Unity engine (not served by any registry): the frame loop that the host
// steps in place of the Unity player. A stand-in member: Unity has no such class.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// The host's handle on the engine: step frames, run for a time, quit, or start over.
    /// </summary>
    public static partial class Engine
    {
        private const float FrameSeconds = 1f / 30f;

        private static readonly List<Func<float, bool>> _tweens = new List<Func<float, bool>>();

        /// <summary>
        /// One frame: Time advances; Start for behaviours not started, Update for each active
        /// enabled behaviour (creation order); due coroutines resume; tweens move; what
        /// Object.Destroy named is removed (OnDestroy called).
        /// </summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.Elapsed += deltaTime;
            FrameCount++;

            foreach (Component component in _components.ToArray())
            {
                if (component && component.Awakened && !component.Started && IsRunning(component))
                {
                    component.Started = true;
                    Messages.Send(component, "Start");
                }
            }
            foreach (Component component in _components.ToArray())
            {
                if (component && component.Started && IsRunning(component))
                {
                    Messages.Send(component, "Update");
                }
            }
            CoroutineRunner.Step();
            foreach (Func<float, bool> tween in _tweens.ToArray())
            {
                if (!tween(deltaTime))
                {
                    _tweens.Remove(tween);
                }
            }
            DestroyMarked();
        }

        /// <summary>Frames of 1/30 s until the given time has passed.</summary>
        public static void Run(float seconds)
        {
            int frames = (int)Math.Ceiling(seconds / FrameSeconds - 1e-4);
            for (int i = 0; i < frames; i++)
            {
                Frame(FrameSeconds);
            }
        }

        /// <summary>OnApplicationQuit on every live behaviour, then PlayerPrefs.Save().</summary>
        public static void Quit()
        {
            foreach (Component component in _components.ToArray())
            {
                if (component && component.Awakened)
                {
                    Messages.Send(component, "OnApplicationQuit");
                }
            }
            PlayerPrefs.Save();
        }

        /// <summary>
        /// Drops everything at once, with no messages: objects (all then == null), coroutines,
        /// tweens, pending awakes and destroys; Time back to 0; PlayerPrefs reloads from its file.
        /// </summary>
        public static void Reset()
        {
            foreach (Component component in _components)
            {
                component.IsDestroyed = true;
            }
            foreach (GameObject gameObject in _objects)
            {
                gameObject.IsDestroyed = true;
            }
            _components.Clear();
            _objects.Clear();
            _pendingAwakes.Clear();
            _toDestroy.Clear();
            _deferDepth = 0;
            _tweens.Clear();
            CoroutineRunner.Clear();
            Time.Elapsed = 0;
            Time.deltaTime = 0f;
            FrameCount = 0;
            PlayerPrefs.Drop();
        }

        /// <summary>Registers a tween's step (DG.Tweening); it runs each frame until it returns false.</summary>
        internal static void AddTween(Func<float, bool> step)
        {
            _tweens.Add(step);
        }

        private static bool IsRunning(Component component)
        {
            return component is Behaviour behaviour && behaviour.isActiveAndEnabled;
        }
    }
}
