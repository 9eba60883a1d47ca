/*
 * When a word entity becomes current, creates one char entity per letter of its text and resets
 * the next-letter index to 0. Only the first collected entity is used, so one word is expected to
 * become current at a time.
 */
using Custom.Scripts;
using Entitas;

namespace Custom.Sources
{
    public class ChangedWordSystem : ReactiveSystem<GameCEntity>
    {
        private Contexts _contexts;

        public ChangedWordSystem(Contexts contexts) : base(contexts.gameC)
        {
            _contexts = contexts;
        }

        protected override ICollector<GameCEntity> GetTrigger(IContext<GameCEntity> context) => 
            context.CreateCollector(GameCMatcher.AllOf(GameCMatcher.CurrentComp, GameCMatcher.WordComp));

        protected override bool Filter(GameCEntity ent) => 
            ent.isCurrentComp && ent.hasWordComp;

        protected override void Execute(System.Collections.Generic.List<GameCEntity> entities)
        {
            GameCEntity wordEnt = entities[0];
            string word = wordEnt.wordComp.Text;

            // For "cat" this calls Char("c"), Char("a") and Char("t"), in that order.
            for (int i = 0; i < word.Length; i++)
                _contexts.Char(word[i].ToString());
            
            _contexts.gameStateC.ReplaceNextChar(0);
        }
    }
}
