/*
 * Runs a stack of animated windows through one static manager that every Window shares. Show and
 * Hide only queue a request; if no drain coroutine is running, one is started on GameController's
 * instance. That coroutine takes requests from the end of the queue and blocks input while each
 * one plays. Showing hides the current top window, pushes the new window and animates it in;
 * hiding animates the top out, pops it and shows the window beneath again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Custom.Scripts
{
    public abstract class Window : MonoBehaviour
    {
        /// <summary>
        /// Subclasses supply the animations as coroutines, and the manager waits for each one to
        /// finish before it takes the next step.
        /// </summary>
        protected abstract IEnumerator ShowAnimated();

        protected abstract IEnumerator HideAnimated();

        private static WindowsManager _windowsManager = new WindowsManager();

        /// <summary>
        /// Events start with empty handlers, so the manager can invoke them without a null check
        /// even when nobody has subscribed.
        /// </summary>
        public event Action BeforeShowAnimated = () => { };
        public event Action AfterShowAnimated = () => { };

        public event Action BeforeHideAnimated = () => { };
        public event Action AfterHideAnimated = () => { };

        /// <summary>
        /// The Stacked events fire only when a show request pushes a window, and the Unstack events
        /// only when a hide request pops one; Unstack() fires neither.
        /// </summary>
        public event Action AfterStackedBeforeAnim = () => { };
        public event Action AfterStackedAfterAnim = () => { };
        public event Action BeforeUnstackBeforeAnim = () => { };
        public event Action BeforeUnstackAfterAnim = () => { };

        public bool IsCurrentWindow
        {
            get { return _windowsManager.TopWindow == this; }
        }

        public bool IsStacked
        {
            get { return _windowsManager.IsStacked(this); }
        }

        public void Show()
        {
            _windowsManager.Show(this, true);
        }

        /// <summary>
        /// Queues a hide request. When it runs, it pops whichever window is on top at that moment,
        /// which need not be this one.
        /// </summary>
        public void Hide()
        {
            _windowsManager.Show(this, false);
        }

        /// <summary>
        /// Cancels this window's latest pending request if one is queued; otherwise drops the
        /// window from the stack at once, with no animation or events.
        /// </summary>
        public void Unstack()
        {
            _windowsManager.Unstack(this);
        }

        private class WindowsManager
        {
            public Window TopWindow
            {
                get
                {
                    if (_windows.Count == 0)
                    {
                        return null;
                    }

                    return _windows[_windows.Count - 1];
                }
            }

            public bool IsQueInProgress
            {
                get { return _isQueInProgress; }
            }

            private bool _isQueInProgress = false;

            /// <summary>
            /// The running check keeps a second drain coroutine from starting; a request added
            /// during a drain is picked up by the loop already running.
            /// </summary>
            public void Show(Window window, bool show)
            {
                _displayQueue.Add(new Tuple<Window, bool>(window, show));
                if (!IsQueInProgress)
                {
                    GameController.Instance.StartCoroutine(
                        DisplayQued()
                    );
                }
            }

            public void Unstack(Window window)
            {
                int queIndex = _displayQueue.FindLastIndex((w) => { return w.Item1 == window; });
                if (queIndex >= 0)
                {
                    _displayQueue.RemoveAt(queIndex);
                    LogStack($"Unstack {window.name}");
                    return;
                }

                int index = _windows.FindLastIndex((w) => { return w == window; });
                if (index >= 0)
                {
                    _windows.RemoveAt(index);
                    LogStack($"Unstack {window.name}");
                    return;
                }
            }

            private List<Tuple<Window, bool>> _displayQueue = new List<Tuple<Window, bool>>();

            public IEnumerator DisplayQued()
            {
                _isQueInProgress = true;
                while (_displayQueue.Count > 0)
                {
                    InputBlocker.Instance.Add("WindowsManager.DisplayQued");
                    // Taken from the end, so the most recently queued request runs first: with
                    // Show(A) running and Show(B) then Hide(C) queued, Hide(C) runs before
                    // Show(B).
                    Tuple<Window, bool>
                        windowShow = _displayQueue[_displayQueue.Count - 1];
                    _displayQueue.RemoveAt(_displayQueue.Count - 1);
                    if (windowShow.Item2)
                    {
                        yield return GameController.Instance.StartCoroutine(
                            _windowsManager.Show(windowShow.Item1)
                        );
                    }
                    else
                    {
                        yield return GameController.Instance.StartCoroutine(
                            _windowsManager.Hide(windowShow.Item1)
                        );
                    }

                    InputBlocker.Instance.Remove("WindowsManager.DisplayQued");
                }

                _isQueInProgress = false;
            }

            /// <summary>
            /// Window stack, bottom first. The last element is the top, and each window beneath it
            /// has had its hide animation played.
            /// </summary>
            private List<Window> _windows = new List<Window>();

            public IEnumerator Show(Window window)
            {
                // A window already on the stack is rejected with an error, and the drain loop
                // still moves on to the next request.
                if (IsStacked(window))
                {
                    Debug.LogError("Window '" + window.name + "' is already in WindowsManager stack", window);
                    yield break;
                }

                // The old top stays on the stack after it is hidden, so a later hide request can
                // show it again.
                yield return GameController.Instance.StartCoroutine(
                    HideWithCallbacks(TopWindow)
                );
                _windows.Add(window);

                TopWindow.AfterStackedBeforeAnim();
                yield return GameController.Instance.StartCoroutine(
                    ShowWithCallbacks(TopWindow)
                );
                TopWindow.AfterStackedAfterAnim();

                LogStack($"Show {window.name}");
            }

            public IEnumerator Hide(Window window)
            {
                if (TopWindow == null)
                {
                    yield break;
                }

                TopWindow.BeforeUnstackBeforeAnim();
                yield return GameController.Instance.StartCoroutine(
                    HideWithCallbacks(TopWindow)
                );
                TopWindow.BeforeUnstackAfterAnim();

                // Pop only after the hide animation and its events, so listeners still see this
                // window as TopWindow.
                _windows.RemoveAt(_windows.Count - 1);
                // If the stack is empty after the pop, TopWindow is null and nothing is shown.
                yield return GameController.Instance.StartCoroutine(
                    ShowWithCallbacks(TopWindow)
                );

                LogStack($"Hide {window.name}");
            }

            public void LogStack(string pre)
            {
                string txt = pre + "\nWindowStack: ";
                foreach (Window w in _windows)
                {
                    txt += "->" + w.name;
                }

                Debug.Log(txt);
            }

            public bool IsStacked(Window window)
            {
                return _windows.Contains(window);
            }

            private IEnumerator HideWithCallbacks(Window window)
            {
                if (window == null)
                {
                    yield break;
                }

                window.BeforeHideAnimated();
                yield return GameController.Instance.StartCoroutine(window.HideAnimated());
                window.AfterHideAnimated();
            }

            private IEnumerator ShowWithCallbacks(Window window)
            {
                if (window == null)
                {
                    yield break;
                }

                window.BeforeShowAnimated();
                yield return GameController.Instance.StartCoroutine(window.ShowAnimated());
                window.AfterShowAnimated();
            }
        }
    }
}
