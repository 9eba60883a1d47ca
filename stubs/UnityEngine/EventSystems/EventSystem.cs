// Stand-in for the Unity engine (not served by any registry): the EventSystem that delivers taps
// to click handlers, as Unity's input module does, only while it is enabled.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public class PointerEventData
    {
        public PointerEventData(EventSystem eventSystem)
        {
        }
    }

    public class EventSystem : MonoBehaviour
    {
        private static EventSystem _current;

        /// <summary>The last event system awakened while enabled.</summary>
        public static EventSystem current
        {
            get { return _current; }
        }

        private void Awake()
        {
            if (enabled)
            {
                _current = this;
            }
        }

        /// <summary>
        /// A tap on the target (a stand-in member for the touch input): while this event system
        /// is active and enabled and the target is active in hierarchy, every enabled click
        /// handler of the target gets it, or, if it has none, those of its nearest ancestor that
        /// has one. Returns whether any handler got it.
        /// </summary>
        public bool Tap(GameObject target)
        {
            if (!isActiveAndEnabled || target == null || !target.activeInHierarchy)
            {
                return false;
            }
            for (Transform t = target.transform; t != null; t = t.parent)
            {
                List<IPointerClickHandler> handlers = EnabledHandlers(t.gameObject);
                if (handlers.Count == 0)
                {
                    continue;
                }
                var eventData = new PointerEventData(this);
                foreach (IPointerClickHandler handler in handlers)
                {
                    handler.OnPointerClick(eventData);
                }
                return true;
            }
            return false;
        }

        private static List<IPointerClickHandler> EnabledHandlers(GameObject gameObject)
        {
            var handlers = new List<IPointerClickHandler>();
            foreach (IPointerClickHandler handler in gameObject.GetComponents<IPointerClickHandler>())
            {
                if (!(handler is Behaviour behaviour) || behaviour.enabled)
                {
                    handlers.Add(handler);
                }
            }
            return handlers;
        }
    }
}
