using System.Collections;
using UnityEngine;

namespace Custom.Scripts
{
    /// <summary>
    /// A window that animates in and out with its Animator's On and Off states. It stays in the
    /// scene so that its Awake runs at load, and hides itself until it is shown.
    /// </summary>
    public abstract class AnimWindow : Window
    {
        [SerializeField]
        protected Animator _anim;

        protected Contexts _contexts => Contexts.sharedInstance;

        protected virtual void Awake()
        {
            gameObject.SetActive(false);
        }

        protected override IEnumerator ShowAnimated()
        {
            gameObject.SetActive(true);
            yield return _anim.PlayAnim(Hash.On);
        }

        protected override IEnumerator HideAnimated()
        {
            yield return _anim.PlayAnim(Hash.Off, null, () => gameObject.SetActive(false));
        }
    }
}
