/*
 * Builds a name-to-texture dictionary from a serialized list. Init is guarded by a flag, so the
 * dictionary is filled once whether Awake or the first Instance access runs first.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

namespace Custom.Scripts
{
    public class WordTextures : SerializedMonoBehaviour
    {
        private static WordTextures _instance;

        private Dictionary<string, Texture2D> _textures = new Dictionary<string, Texture2D>();

        [SerializeField]
        private List<Texture2D> _textureList;

        public static WordTextures Instance
        {
            get
            {
                if (_instance != null)
                {
                    return _instance;
                }

                _instance = FindObjectOfType<WordTextures>();
                // Init is needed here because this access may come before the found component's
                // Awake has run.
                _instance.Init();
                return _instance;
            }
        }

        public Dictionary<string, Texture2D> Textures
        {
            get { return _textures; }
        }

        private bool _isInited = false;

        private void Awake()
        {
            _instance = this;
            Init();
        }

        private void Init()
        {
            if (_isInited)
            {
                return;
            }

            _isInited = true;
            foreach (Texture2D t in _textureList)
            {
                // Keyed by asset name; if two textures share a name, the later one in the list
                // wins.
                _textures[t.name] = t;
            }
        }
    }
}
