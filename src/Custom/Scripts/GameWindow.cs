using UnityEngine;
using UnityEngine.UI;

namespace Custom.Scripts
{
    /// <summary>
    /// Shows the current word's picture; plays the word-done animation before the next word comes;
    /// its back button ends the game.
    /// </summary>
    public class GameWindow : AnimWindow
    {
        [SerializeField]
        private Image _picture;

        [SerializeField]
        private Button _backButton;

        protected override void Awake()
        {
            base.Awake();
            _backButton.onClick.AddListener(() =>
            {
                Commands.EndGame(_contexts);
                Hide();
            });

            var wordGroup = _contexts.gameC.GetGroup(GameCMatcher.AllOf(GameCMatcher.CurrentComp, GameCMatcher.WordComp));
            wordGroup.OnEntityAdded += (group, entity, index, component) =>
            {
                _picture.SetSprite(WordTextures.Instance.Textures[entity.wordComp.Texture]);
            };

            // RemoveWordEndSystem waits for the flag to go, so the next word comes after the animation.
            var removingGroup = _contexts.gameStateC.GetGroup(GameStateCMatcher.RemovingWordComp);
            removingGroup.OnEntityAdded += (group, entity, index, component) =>
            {
                GameController.Instance.StartCoroutine(_anim.PlayAnim(Hash.WordDone, null, () =>
                {
                    _contexts.gameStateC.isRemovingWordComp = false;
                }));
            };
        }
    }
}
