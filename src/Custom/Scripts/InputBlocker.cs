using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Custom.Scripts
{
    /// <summary>
    /// Holds input off while any key is held: the scene's event system stays disabled, so no tap
    /// gets through. Keys are counted; each Add needs its own Remove.
    /// </summary>
    public class InputBlocker : MonoBehaviour
    {
        private static InputBlocker _instance;
        public static InputBlocker Instance => _instance;

        private readonly Dictionary<string, int> _keys = new Dictionary<string, int>();

        private void Awake()
        {
            _instance = this;
        }

        public void Add(string key)
        {
            _keys.TryGetValue(key, out var count);
            _keys[key] = count + 1;
            EventSystem.current.enabled = false;
        }

        public void Remove(string key)
        {
            if (!_keys.TryGetValue(key, out var count))
            {
                Debug.LogError("InputBlocker has no key " + key);
                return;
            }

            if (count > 1)
                _keys[key] = count - 1;
            else
                _keys.Remove(key);

            EventSystem.current.enabled = _keys.Count == 0;
        }
    }
}
