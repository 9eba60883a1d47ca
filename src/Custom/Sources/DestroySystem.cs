/*
 * Destroys each entity flagged with DestroyFlag in the game or input context, gathering both
 * through one MultiReactiveSystem with a collector per context. The actions and systems shown only
 * set the flag, and the Destroy call happens here. Filter drops any entity whose flag was cleared
 * after it was collected.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using Custom.Sources;

namespace Custom.Sources
{
    public sealed class DestroySystem : MultiReactiveSystem<IDestroyEntity, Contexts>
    {
        public DestroySystem(Contexts contexts) : base(contexts)
        {
        }

        protected override ICollector[] GetTrigger(Contexts contexts)
        {
            return new ICollector[]
            {
                contexts.gameC.CreateCollector(GameCMatcher.DestroyFlag),
                contexts.inputC.CreateCollector(InputCMatcher.DestroyFlag),
            };
        }

        protected override bool Filter(IDestroyEntity entity)
        {
            return entity.isDestroyFlag;
        }

        protected override void Execute(List<IDestroyEntity> ents)
        {
            for (int i = 0, count = ents.Count; i < count; i++)
            {
                ents[i].Destroy();
            }
        }
    }
}
