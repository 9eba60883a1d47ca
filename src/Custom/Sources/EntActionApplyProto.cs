/*
 * Entity action that applies the prototype named _protoName from the shared game prototype holder
 * to the entity, passing _replaceExisting, true by default, to ApplyTo.
 */
using Custom.Scripts;
using UnityEngine;

namespace Custom.Sources
{
    public class EntActionApplyProto : IEntityAction
    {
        [SerializeField] private string _protoName;
        [SerializeField] private bool _replaceExisting = true;

        public void Act(GameCEntity ent)
        {
            BaseProtoHolder<GameEntProto, GameCEntity, GameCContext>.Instance.
                ApplyTo(_protoName, ent, _replaceExisting);
        }
    }
}
