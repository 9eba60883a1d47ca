/*
 * A key/value pair editable in the inspector and read-only from code through Key() and Value();
 * ListToDict builds its dictionary from a list of these.
 */
using System;
using UnityEngine;

namespace Custom.Scripts
{
    [Serializable]
    public class KvPair<K, V>
    {
        [SerializeField]
        private K _key;
        [SerializeField]
        private V _value;

        public K Key()
        {
            return _key;
        }

        public V Value()
        {
            return _value;
        }
    }
}
