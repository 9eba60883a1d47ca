/*
 * Decides what follows a finished word removal, by reacting when RemovingWordComp is taken off a
 * gameStateC entity. Execute runs once per collected batch and reads only shared gameStateC state:
 * it may show an interstitial, then starts either the word group's completion or the next current
 * word.
 */
using System.Collections.Generic;
using Custom.Scripts;
using Entitas;
using UnityEngine;

namespace Custom.Sources {
    public class RemoveWordEndSystem : ReactiveSystem<GameStateCEntity> {

        private Contexts _contexts;
        
        public RemoveWordEndSystem(Contexts contexts) : base(contexts.gameStateC) {
            _contexts = contexts;
        }

        protected override ICollector<GameStateCEntity> GetTrigger(IContext<GameStateCEntity> context) {
            return context.CreateCollector(GameStateCMatcher.RemovingWordComp.Removed());
        }

        protected override bool Filter(GameStateCEntity ent) {
            return !ent.isRemovingWordComp;
        }

        protected override void Execute(List<GameStateCEntity> entities) {
            int wordsCount = _contexts.gameStateC.wordGroupIndexesComp.Indexes.Length;
            int wordsComplete = _contexts.gameStateC.wordsCompleteComp.Value;
            // The midpoint is rounded down, so with 5 words it is 2; the interstitial fires only
            // when the completed count equals it exactly.
            int wordsCountEnd = Mathf.FloorToInt(wordsCount * 0.5f);
            if (wordsComplete == wordsCountEnd) {
                CreateEnt.ShowInterstitial(_contexts);
            }
            // This runs even when the interstitial was just requested, so both may happen in the
            // same pass.
            if (wordsComplete >= wordsCount) {
                CreateEnt.WordGroupCompleted(_contexts, _contexts.gameStateC.wordGroupComp.Guid);
            }
            else{
                CreateEnt.CurrentWord(_contexts);
            }
        }
    }
}
