using UnityEngine;
using UnityEngine.UI;

namespace Custom.Scripts
{
    /// <summary>
    /// Shows when a word group is completed; its button ends the game and goes back to the levels.
    /// </summary>
    public class AwardWindow : AnimWindow
    {
        [SerializeField]
        private Button _okButton;

        protected override void Awake()
        {
            base.Awake();
            _okButton.onClick.AddListener(() =>
            {
                Commands.EndGame(_contexts);
                Hide();
                WindowsHolder.GameWindow.Hide();
            });

            _contexts.inputC.GetGroup(InputCMatcher.WordGroupCompleted).OnEntityAdded +=
                (group, entity, index, component) => Show();
        }
    }
}
