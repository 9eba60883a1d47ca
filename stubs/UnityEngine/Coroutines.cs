// Stand-in for the Unity engine (not served by any registry): coroutines. A routine runs to its
// first yield when started and is resumed by the frame loop; it may yield null (next frame),
// WaitForSeconds, a Coroutine or a nested IEnumerator (both: resume when that one finished).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>A running routine; yield it to wait until it has finished.</summary>
    public sealed class Coroutine
    {
        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Owner = owner;
            Routine = routine;
        }

        internal MonoBehaviour Owner { get; }

        internal IEnumerator Routine { get; }

        internal bool Finished { get; set; }

        internal bool Stopped { get; set; }

        /// <summary>The frame of the last yield; a routine resumes in a later frame.</summary>
        internal int YieldFrame { get; set; }

        /// <summary>Time.time to wait for, or null when waiting for the next frame or a coroutine.</summary>
        internal double? ResumeAt { get; set; }

        internal Coroutine Awaited { get; set; }

        internal List<Coroutine> Waiters { get; } = new List<Coroutine>();
    }

    /// <summary>Yield it to resume once that many seconds of Time.time have passed.</summary>
    public sealed class WaitForSeconds
    {
        public WaitForSeconds(float seconds)
        {
            Seconds = seconds;
        }

        internal float Seconds { get; }
    }

    internal static class CoroutineRunner
    {
        private const double TimeTolerance = 1e-6;

        private static readonly List<Coroutine> _running = new List<Coroutine>();

        public static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null)
            {
                throw new System.ArgumentNullException(nameof(routine));
            }
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError($"Coroutine couldn't be started because the game object '{owner.name}' is inactive!");
                return null;
            }
            return Launch(owner, routine);
        }

        /// <summary>Resumes every routine that is due this frame, in the order they started.</summary>
        public static void Step()
        {
            foreach (Coroutine coroutine in _running.ToArray())
            {
                if (coroutine.Finished || coroutine.Stopped || coroutine.Awaited != null
                    || coroutine.YieldFrame >= Engine.FrameCount)
                {
                    continue;
                }
                if (coroutine.ResumeAt == null || Time.Elapsed + TimeTolerance >= coroutine.ResumeAt.Value)
                {
                    Advance(coroutine);
                }
            }
        }

        public static void StopAll(MonoBehaviour owner)
        {
            foreach (Coroutine coroutine in _running.ToArray())
            {
                if (coroutine.Owner == (object)owner)
                {
                    coroutine.Stopped = true;
                    _running.Remove(coroutine);
                }
            }
        }

        public static void Clear()
        {
            foreach (Coroutine coroutine in _running)
            {
                coroutine.Stopped = true;
            }
            _running.Clear();
        }

        private static Coroutine Launch(MonoBehaviour owner, IEnumerator routine)
        {
            var coroutine = new Coroutine(owner, routine);
            _running.Add(coroutine);
            Advance(coroutine);
            return coroutine;
        }

        /// <summary>Runs the routine to its next yield and records what it waits for.</summary>
        private static void Advance(Coroutine coroutine)
        {
            coroutine.Awaited = null;
            coroutine.ResumeAt = null;
            while (!coroutine.Stopped)
            {
                bool more;
                try
                {
                    more = coroutine.Routine.MoveNext();
                }
                catch
                {
                    coroutine.Stopped = true;
                    _running.Remove(coroutine);
                    throw;
                }
                if (!more)
                {
                    Finish(coroutine);
                    return;
                }
                coroutine.YieldFrame = Engine.FrameCount;
                object yielded = coroutine.Routine.Current;
                if (yielded is IEnumerator nested)
                {
                    yielded = Launch(coroutine.Owner, nested);
                }
                switch (yielded)
                {
                    case WaitForSeconds wait:
                        coroutine.ResumeAt = Time.Elapsed + wait.Seconds;
                        return;
                    case Coroutine awaited when !awaited.Finished:
                        coroutine.Awaited = awaited;
                        awaited.Waiters.Add(coroutine);
                        return;
                    case Coroutine _:
                        continue;
                    default:
                        return;
                }
            }
        }

        /// <summary>Marks the routine finished and resumes at once the routines that waited for it.</summary>
        private static void Finish(Coroutine coroutine)
        {
            coroutine.Finished = true;
            _running.Remove(coroutine);
            foreach (Coroutine waiter in coroutine.Waiters.ToArray())
            {
                if (!waiter.Stopped && waiter.Awaited == coroutine)
                {
                    Advance(waiter);
                }
            }
            coroutine.Waiters.Clear();
        }
    }
}
