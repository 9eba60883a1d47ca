// Stand-in for the Unity engine (not served by any registry): the UI's Image and Text, which
// only hold what they would show.

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        [SerializeField]
        private Sprite _sprite;

        public Sprite sprite
        {
            get { return _sprite; }
            set { _sprite = value; }
        }
    }

    public class Text : MonoBehaviour
    {
        [SerializeField]
        private string _text = string.Empty;

        public string text
        {
            get { return _text; }
            set { _text = value; }
        }
    }
}
