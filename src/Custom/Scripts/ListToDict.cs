/*
 * Lets a dictionary be edited in the inspector as a list of pairs, and builds the real Dictionary
 * lazily on first use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Custom.Scripts
{
    [Serializable]
    public class ListToDict<K, V>
    {
        [SerializeField]
        private List<KvPair<K, V>> _list;

        private Dictionary<K, V> _runtimeDict;
        public Dictionary<K, V> Dict
        {
            get
            {
                // Built once on first access, so later edits to _list are not seen.
                if (_runtimeDict != null)
                    return _runtimeDict;
                
                _runtimeDict = new Dictionary<K, V>();
                foreach (var kvPair in _list)
                {
                    var key = kvPair.Key();
                    // The first entry wins: [(A,x),(B,y),(A,z)] yields {A:x, B:y} and one logged
                    // error.
                    if (_runtimeDict.ContainsKey(key))
                    {
                        Debug.LogError($"Duplicate key: {key}");
                        continue;
                    }

                    _runtimeDict[key] = kvPair.Value();
                }
                return _runtimeDict;
            }
        }
    }
}
