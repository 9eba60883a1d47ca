/*
 * Entity action that clones the named prototype into the post-clone game context. When both the
 * clone and the acting entity have PositionComp, it moves the clone to the acting entity's
 * position.
 */
using Custom.Scripts;

namespace Custom.Sources
{
    public class EntActionSpawnPrototype : IEntityAction
    {
        public string ProtoName;


        public void Act(GameCEntity entity)
        {
            var gameEnt = BaseProtoHolder<GameEntProto, GameCEntity, GameCContext>.Instance
                .Clone(ProtoName, Contexts.sharedInstance.gameC.postClone.Context);
            if (gameEnt.hasPositionComp && entity.hasPositionComp)
            {
                gameEnt.ReplacePositionComp(entity.positionComp.Value);
            }
        }
    }
}
