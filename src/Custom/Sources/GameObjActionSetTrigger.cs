/*
 * GameObject action that logs the trigger name, then sets that trigger on the object's Animator.
 */
using UnityEngine;

namespace Custom.Sources
{
    public class GameObjActionSetTrigger : IGameObjectAction
    {
        [SerializeField] private string _triggerName;

        public void Act(GameObject gameObj)
        {
            Debug.Log(_triggerName);
            gameObj.GetComponent<Animator>().SetTrigger(_triggerName);
        }
    }
}
