/*
 * Entity action that runs its GameObject actions on the entity's view object, or, when Key is set,
 * on the object that the view's GameObjProvider returns for that key.
 */
using System;
using System.Collections.Generic;
using Custom.Scripts;
using Random = System.Random;

namespace Custom.Sources
{
    public class EntActionOnGameObj : IEntityAction
    {
        public string Key;
        public List<IGameObjectAction> Actions;


        public void Act(GameCEntity ent)
        {
            if (string.IsNullOrEmpty(Key))
            {
                Actions.Run(ent.viewComp.GameObj);
                return;
            }

            var gameObj = ent.viewComp.GameObj.GetComponent<GameObjProvider>().Get(Key);
            Actions.Run(gameObj);
        }
    }
}
