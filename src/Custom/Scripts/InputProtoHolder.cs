/*
 * The input-context counterpart of GameProtoHolder: fixes the prototype types to InputCEntity and
 * InputCContext, and after base Awake copies the inspector dictionary into Prototypes, overwriting
 * entries with the same name.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Custom.Scripts
{
    public class InputEntProto : EntityProto<InputCEntity, InputCContext>
    {
    }
    
    public class InputProtoHolder : BaseProtoHolder<InputEntProto, InputCEntity, InputCContext>
    {
        [SerializeField]
        protected Dictionary<string, InputEntProto> _scriptObjProto = new Dictionary<string, InputEntProto>();

        protected override void Awake()
        {
            base.Awake();
            foreach (var proto in _scriptObjProto)
            {
                Prototypes[proto.Key] = proto.Value;
            }
        }
    }
}
