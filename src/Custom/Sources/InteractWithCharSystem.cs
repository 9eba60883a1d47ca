/*
 * Handles taps on letter entities. Each input entity is consumed, and the tapped letter is checked
 * against the current word at the next-letter index kept in gameStateC. A match plays the correct
 * sound and the hide animation; only after the animation does it destroy the letter and advance
 * the index. A miss plays the wrong sound and reshuffles the letters.
 */
using Custom.Scripts;
using Entitas;
using Entitas.Unity;
using UnityEngine;

namespace Custom.Sources
{
    public class InteractWithCharSystem : ReactiveSystem<InputCEntity>
    {
        private Contexts _contexts;

        /// <summary>
        /// Looked up again on each use; GetSingleEntity expects at most one current word.
        /// </summary>
        private GameCEntity CurWord => Contexts.sharedInstance.gameC.GetGroup(
            GameCMatcher.AllOf(GameCMatcher.CurrentComp, GameCMatcher.WordComp)).GetSingleEntity();
        
        public InteractWithCharSystem(Contexts contexts) : base(contexts.inputC)
        {
            _contexts = contexts;
        }

        protected override ICollector<InputCEntity> GetTrigger(IContext<InputCEntity> context) => 
            context.CreateCollector(InputCMatcher.InteractWithChar);

        protected override bool Filter(InputCEntity ent) => 
            ent.hasInteractWithChar;

        protected override void Execute(System.Collections.Generic.List<InputCEntity> entities)
        {
            GameCEntity wordEnt = CurWord;
            string word = wordEnt.wordComp.Text;
            
            foreach (InputCEntity ent in entities)
            {
                // The input is marked for destruction whether or not the letter matches.
                ent.isDestroyFlag = true;
                
                int nChar = _contexts.gameStateC.nextChar.Index;
                GameCEntity charEnt = _contexts.gameC.GetEntityWithId(ent.interactWithChar.Id);

                // The comparison ignores case and uses only the first character of the letter's
                // text. For word "Cat" at index 0, a tapped "c" gives 'C' == 'C', a match.
                if (char.ToUpper(word[nChar]) == char.ToUpper(charEnt.charComp.Text[0]))
                {
                    OnCorrectChar(charEnt);
                }
                else
                {
                    _contexts.PlaySound(SoundName.CharWrong);
                    _contexts.ShuffleChars();
                }
            }
        }
        
        private void OnCorrectChar(GameCEntity charEnt)
        {
            _contexts.PlaySound(SoundName.CharCorrect);
            
            InputBlocker.Instance.Add("ChooseButton");

            GameObjProvider objProvider = charEnt.viewComp.GameObj.GetComponent<GameObjProvider>();
            Animator charAnim = objProvider.Get("Anim").GetComponent<Animator>();
            var skipPart = 0.5f;
            charAnim.Play(Hash.CharOff, 0, skipPart);
            charAnim.Update(0f);
            AnimatorStateInfo charAnimState = charAnim.GetCurrentAnimatorStateInfo(0);
            // The delay is the unplayed half of the hide clip, computed in the same way as in
            // AfterAddCharViewSystem.
            float delay = skipPart * charAnimState.length / (charAnimState.speed * charAnimState.speedMultiplier);

            GameController.Instance.StartCoroutine(CoroutineHelpers.DelayAction(delay, () =>
            {
                charEnt.isDestroyFlag = true;
                // The index advances only after the delay, so until then it still points at this
                // letter; the "ChooseButton" InputBlocker entry covers the same span.
                _contexts.gameStateC.ReplaceNextChar(_contexts.gameStateC.nextChar.Index + 1);
                InputBlocker.Instance.Remove("ChooseButton");
            }));
        }
    }
}
