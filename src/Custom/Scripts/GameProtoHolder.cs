/*
 * Fixes the generic entity prototype and holder types to the game context and lets the inspector
 * fill a name-to-prototype dictionary. After base Awake runs, each entry is written into
 * Prototypes, overwriting any entry under the same name.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Custom.Scripts
{
    public class GameEntProto : EntityProto<GameCEntity, GameCContext>
    {
    }
    
    public class GameProtoHolder : BaseProtoHolder<GameEntProto, GameCEntity, GameCContext>
    {
        [SerializeField]
        protected Dictionary<string, GameEntProto> _scriptObjProto = new Dictionary<string, GameEntProto>();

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
