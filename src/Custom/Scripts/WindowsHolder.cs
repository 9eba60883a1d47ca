/*
 * Exposes three serialized windows through static properties that read the instance set in Awake;
 * reading them before any holder's Awake has run dereferences a null instance.
 */
using UnityEngine;

namespace Custom.Scripts
{
    public class WindowsHolder : MonoBehaviour
    {
        public static GameWindow GameWindow
        {
            get { return _instance._gameWindow; }
        }

        public static LevelsWindow LevelsWindow
        {
            get { return _instance._levelsWindow; }
        }

        public static AwardWindow AwardWindow
        {
            get { return _instance._awardWindow; }
        }

        [SerializeField]
        private GameWindow _gameWindow;

        [SerializeField]
        private LevelsWindow _levelsWindow;

        [SerializeField]
        private AwardWindow _awardWindow;

        /// <summary>
        /// Each holder's Awake overwrites this, so the last one to wake wins.
        /// </summary>
        private static WindowsHolder _instance;

        private void Awake()
        {
            _instance = this;
        }
    }
}
