/*
 * Lists word groups as buttons and hooks the music and sound toggles. Refresh rebuilds the buttons
 * before every show animation and whenever a no-ads entity is added to the game state, so the
 * finished and locked markers stay current. A button's action depends on the group's lock state at
 * the time of the last Refresh.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Custom.Scripts
{
    /// <summary>
    /// One button per word group, marked when finished or locked: an unlocked group starts the game,
    /// a locked one asks for a rewarded ad. Two more buttons turn music and sounds on and off.
    /// </summary>
    public class LevelsWindow : AnimWindow
    {
        [SerializeField]
        private Transform _groupsHolder;

        [SerializeField]
        private Button _groupButtonTemplate;

        [SerializeField]
        private Button _musicButton;

        [SerializeField]
        private Button _soundButton;

        protected override void Awake()
        {
            base.Awake();
            BeforeShowAnimated += Refresh;
            _contexts.gameStateC.GetGroup(GameStateCMatcher.IAP_NoAds).OnEntityAdded +=
                (group, entity, index, component) => Refresh();
            _musicButton.onClick.AddListener(() =>
            {
                _contexts.settingsC.isMusicOnComp = !_contexts.settingsC.isMusicOnComp;
            });
            _soundButton.onClick.AddListener(() =>
            {
                _contexts.settingsC.isSoundOnComp = !_contexts.settingsC.isSoundOnComp;
            });
        }

        public void Refresh()
        {
            // Removes the old buttons first, so that refreshing never duplicates them.
            _groupsHolder.DestroyChildren();
            foreach (var wordGroup in WordGroups.Instance.WordGroups_)
            {
                var name = wordGroup.Name;
                // Copied into locals inside the loop, so each button's listener keeps its own
                // group.
                var guid = wordGroup.Guid;
                var isLocked = WordGroupsAdLocked.Instance.IsAdLocked(guid);

                var button = Instantiate(_groupButtonTemplate);
                button.transform.SetParent(_groupsHolder, false);
                // Clones of the inactive template start inactive too.
                button.gameObject.SetActive(true);
                // For example, "Animals (finished) (locked)".
                button.GetComponent<Text>().text = name +
                    (WordGroupsFinished.Instance.IsFinished(guid) ? " (finished)" : "") +
                    (isLocked ? " (locked)" : "");
                button.onClick.AddListener(() =>
                {
                    if (isLocked)
                        CreateEnt.ShowRewarded(_contexts, guid);
                    else
                        Commands.BeginGame(_contexts, name);
                });
            }
        }
    }
}
