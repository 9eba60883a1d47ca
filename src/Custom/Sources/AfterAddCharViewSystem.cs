/*
 * When a letter entity has both its char data and a view, plays the view's appear animation from
 * its midpoint. An InputBlocker entry is held until the rest of the clip has played. The
 * "ShowChar" key is added here and removed by a delayed coroutine on GameController, so the two
 * calls must stay paired.
 */
using System.Collections.Generic;
using Custom.Scripts;
using Entitas;
using UnityEngine;

namespace Custom.Sources
{
    public class AfterAddCharViewSystem : ReactiveSystem<GameCEntity>
    {
        private Contexts _contexts;
        public AfterAddCharViewSystem(Contexts contexts) : base(contexts.gameC)
        {
            _contexts = contexts;
        }
        
        protected override ICollector<GameCEntity> GetTrigger(IContext<GameCEntity> context)
        {
            return context.CreateCollector(
                GameCMatcher
                    .AllOf(
                        GameCMatcher.CharComp,
                        GameCMatcher.ViewComp)
            );
        }

        protected override bool Filter(GameCEntity ent)
        {
            return ent.hasCharComp && ent.hasViewComp;
        }

        protected override void Execute(List<GameCEntity> entities)
        {
            foreach (GameCEntity entity in entities)
            {
                OnShowChar(entity);
            }
        }
        
        private void OnShowChar(GameCEntity charEnt)
        {
            InputBlocker.Instance.Add("ShowChar");
            
            GameObjProvider objProvider = charEnt.viewComp.GameObj.GetComponent<GameObjProvider>();
            Animator charAnim = objProvider.Get("Anim").GetComponent<Animator>();
            var skipPart = 0.5f;
            charAnim.Play(Hash.CharOn, 0, skipPart);
            // Update(0f) applies the Play call at once, so the state info read next describes the
            // new clip and not the previous one.
            charAnim.Update(0f);
            AnimatorStateInfo charAnimState = charAnim.GetCurrentAnimatorStateInfo(0);
            // This is the time left in the clip. For example, length 2 s, speed 1 and multiplier 2
            // give 0.5 * 2 / (1 * 2) = 0.5 s.
            float delay = skipPart * charAnimState.length / (charAnimState.speed * charAnimState.speedMultiplier);

            GameController.Instance.StartCoroutine(CoroutineHelpers.DelayAction(delay, () =>
            {
                InputBlocker.Instance.Remove("ShowChar");
            }));
        }
    }
}
