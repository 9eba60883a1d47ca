/*
 * Holds the word group list and finds groups by name; the instance is located lazily in the scene.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Custom.Scripts
{
    /// <summary>
    /// The word groups of the scene, filled by WordData from the CSV.
    /// </summary>
    public class WordGroups : MonoBehaviour
    {
        private static WordGroups _instance;

        public static WordGroups Instance
        {
            get
            {
                if (_instance == null)
                {
                    // Searched once on first use, then cached.
                    _instance = FindObjectOfType<WordGroups>();
                }
                return _instance;
            }
        }

        public List<WordGroup> WordGroups_ = new List<WordGroup>();

        public bool Contains(string name)
        {
            return Get(name) != null;
        }

        public WordGroup Get(string name)
        {
            // Returns the first group with that exact name, or null; Contains relies on that null.
            return WordGroups_.Find(g => g.Name == name);
        }
    }
}
