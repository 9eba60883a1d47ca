/*
 * Handles WordGroupUnlocked input entities: each one is logged, marked for destruction and has its
 * Guid passed to WordGroupsAdLocked.Unlock.
 */
using System.Collections.Generic;
using Custom.Scripts;
using Entitas;
using UnityEngine;

namespace Custom.Sources {
    public class WordGroupUnlockedSystem : ReactiveSystem<InputCEntity> {
        
        private Contexts _contexts;

        public WordGroupUnlockedSystem(Contexts contexts) : base(contexts.inputC) {
            _contexts = contexts;
        }

        protected override ICollector<InputCEntity> GetTrigger(IContext<InputCEntity> context) {
            return context.CreateCollector(InputCMatcher.WordGroupUnlocked);
        }

        protected override bool Filter(InputCEntity ent) {
            return ent.hasWordGroupUnlocked;
        }

        protected override void Execute(List<InputCEntity> entities) {
            foreach (var ent in entities) {
                Debug.Log("Unlocked: " + ent.wordGroupUnlocked.Guid);
                ent.isDestroyFlag = true;
                WordGroupsAdLocked.Instance.Unlock(ent.wordGroupUnlocked.Guid);
            }
            // The levels window is refreshed once after the whole batch, not once per unlocked
            // group.
            WindowsHolder.LevelsWindow.Refresh();
        }
    }
}
