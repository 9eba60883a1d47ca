/*
 * Watches the next-letter index. Once the index passes the last letter of the current word, counts
 * the word as complete and sets the removing-word flag on gameStateC.
 */
using Entitas;

namespace Custom.Sources
{
    public class RemoveWordBeginSystem : ReactiveSystem<GameStateCEntity>
    {
        private Contexts _contexts;

        public RemoveWordBeginSystem(Contexts contexts) : base(contexts.gameStateC)
        {
            _contexts = contexts;
        }

        protected override ICollector<GameStateCEntity> GetTrigger(IContext<GameStateCEntity> context) => 
            context.CreateCollector(GameStateCMatcher.NextChar);

        protected override bool Filter(GameStateCEntity ent) => 
            ent.hasNextChar;

        protected override void Execute(System.Collections.Generic.List<GameStateCEntity> entities)
        {
            GameStateCEntity changedChar = entities[0];
            
            GameCEntity wordEnt = Contexts.sharedInstance.gameC.GetGroup(
                GameCMatcher.AllOf(GameCMatcher.CurrentComp, GameCMatcher.WordComp)).GetSingleEntity();

            // The word "cat" has length 3. Indices 0 to 2 return early, and the third correct tap
            // raises the index to 3, which counts the word. The reset to 0 when a new word becomes
            // current also arrives here and returns early for any non-empty word.
            if (changedChar.nextChar.Index < wordEnt.wordComp.Text.Length)
                return;

            int numComplete = _contexts.gameStateC.wordsCompleteComp.Value;
            numComplete++;
            
            _contexts.gameStateC.ReplaceWordsCompleteComp(numComplete);
            _contexts.gameStateC.isRemovingWordComp = true;
        }
    }
}
