using Entitas.Unity;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Custom.Scripts
{
    /// <summary>
    /// The letter's view: shows the linked entity's character, and turns a tap into an
    /// InteractWithChar request with the entity's id.
    /// </summary>
    public class CharView : MonoBehaviour, IPointerClickHandler
    {
        [SerializeField]
        private Text _label;

        private GameCEntity Entity => (GameCEntity)GetComponent<EntityLink>().entity;

        private void Start()
        {
            _label.text = Entity.charComp.Text;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            CreateEnt.InteractWithChar(Contexts.sharedInstance, Entity.id.Value);
        }
    }
}
