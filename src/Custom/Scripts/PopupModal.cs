/*
 * Keeps a single popup that hides itself on Awake after wiring its buttons. Show sets the text and
 * both actions and activates it. Either button hides the popup first and then runs its action, so
 * an action that calls Show again leaves the popup visible.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Custom.Scripts
{
    /// <summary>
    /// A message with OK and Cancel: each hides the popup and runs its action, if any.
    /// </summary>
    public class PopupModal : MonoBehaviour
    {
        [SerializeField]
        private Text _message;

        [SerializeField]
        private Button _okButton;

        [SerializeField]
        private Button _cancelButton;

        /// <summary>
        /// Replaced on every Show; a null action makes its button only close the popup.
        /// </summary>
        private Action _onOk;
        private Action _onCancel;

        private static PopupModal _instance;
        public static PopupModal Instance => _instance;

        private void Awake()
        {
            _instance = this;
            _okButton.onClick.AddListener(() => Close(_onOk));
            _cancelButton.onClick.AddListener(() => Close(_onCancel));
            gameObject.SetActive(false);
        }

        public void Show(string message, Action onOk, Action onCancel)
        {
            _message.text = message;
            _onOk = onOk;
            _onCancel = onCancel;
            gameObject.SetActive(true);
        }

        private void Close(Action action)
        {
            gameObject.SetActive(false);
            action?.Invoke();
        }
    }
}
