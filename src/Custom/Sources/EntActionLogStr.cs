/*
 * Entity action that writes the configured string to the Unity log.
 */
using UnityEngine;

namespace Custom.Sources
{
    public class EntActionLogStr : IEntityAction
    {
        [SerializeField] private string _str;

        public void Act(GameCEntity ent)
        {
            Debug.Log(_str);
        }
    }
}
