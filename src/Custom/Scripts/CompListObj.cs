/*
 * A ScriptableObject asset, made from the "Custom/Comp List" menu, that holds a list of Entitas
 * components; Odin's serialization stores the interface-typed list.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using Sirenix.OdinInspector;

namespace Custom.Scripts
{
    [CreateAssetMenu(menuName = "Custom/Comp List", fileName = "CompList")]
    public class CompListObj : SerializedScriptableObject
    {
        [SerializeField]
        public List<IComponent> Components;
    }
}
