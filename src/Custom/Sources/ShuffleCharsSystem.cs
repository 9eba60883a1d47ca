/*
 * Rearranges the on-screen letters when a ShuffleCharsComp input arrives. The input entities are
 * marked for destruction, the current letter positions are permuted among the letters, and each
 * letter's view is tweened to its new spot while input stays blocked for the tween's length.
 */
using System.Collections.Generic;
using Custom.Scripts;
using DG.Tweening;
using Entitas;
using UnityEngine;

namespace Custom.Sources {
    public class ShuffleCharsSystem : ReactiveSystem<InputCEntity> {

        private Contexts _contexts;
        private IGroup<GameCEntity> _charsGroup;
        
        public ShuffleCharsSystem(Contexts contexts) : base(contexts.inputC) {
            _contexts = contexts;
            // Letters already flagged for destruction are left out, so they neither give up nor
            // receive a position.
            _charsGroup = contexts.gameC.GetGroup(GameCMatcher.AllOf(GameCMatcher.CharComp).NoneOf(GameCMatcher.DestroyFlag));
        }

        protected override ICollector<InputCEntity> GetTrigger(IContext<InputCEntity> context) {
            return context.CreateCollector(InputCMatcher.ShuffleCharsComp);
        }

        protected override bool Filter(InputCEntity ent) {
            return ent.isShuffleCharsComp;
        }

        protected override void Execute(List<InputCEntity> entities) {
            foreach (var ent in entities) {
                // Inputs are flagged before the early return, so even a request that moves nothing
                // is consumed.
                ent.isDestroyFlag = true;
            }
            
            var ents = _charsGroup.GetEntities();
            // Swapping the first two entries below needs at least two letters.
            if(ents.Length <= 1)
                return;

            var prevPos = new List<Vector3>(ents.Length);
            foreach (var ent in ents) {
                prevPos.Add(ent.positionComp.Value);
            }

            var vectors = prevPos.ToArray();
            vectors.ShuffleT();

            bool isEqual = true;
            for (int i = 0; i < vectors.Length; i++) {
                if (vectors[i] != prevPos[i]) {
                    isEqual = false;
                    break;
                }
            }

            // When the reordered positions match the original order, the first two are swapped.
            if (isEqual) {
                Vector3 mem = vectors[0];
                vectors[0] = vectors[1];
                vectors[1] = mem;
            }

            var dur = 0.5f;
            // The block lasts 0.51s, just past the 0.5s tween, so input returns only after the
            // letters have moved.
            InputBlocker.Instance.Add("ShuffleChars");
            GameController.Instance.StartCoroutine(CoroutineHelpers.DelayAction(dur + 0.01f, ()=> {
                InputBlocker.Instance.Remove("ShuffleChars");
            }));
            
            for (var i = 0; i < ents.Length; i++) {
                var ent = ents[i];
                if(i >= vectors.Length)
                    continue;
                ent.viewComp.GameObj.transform.DOMove(vectors[i], dur);
                // The tween moves the view's transform, not positionComp, so the entity is flagged
                // with isPosSyncEntFromViewComp.
                ent.isPosSyncEntFromViewComp = true;
            }
        }
    }
}
