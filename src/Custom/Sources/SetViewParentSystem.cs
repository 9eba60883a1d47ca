/*
 * Moves an entity's view under a named parent transform held by ViewParentsHolder, once the entity
 * has both a view and a parent request and is not being destroyed.
 */
using System.Collections.Generic;
using Custom.Scripts;
using Entitas;
using UnityEngine;

// ReSharper disable ClassNeverInstantiated.Global 
namespace Custom.Sources
{
    public class SetViewParentSystem : ReactiveSystem<GameCEntity>
    {
        private IGroup<GameCEntity> _cleanGroup;

        public SetViewParentSystem(Contexts contexts) : base(contexts.gameC)
        {
        }

        protected override ICollector<GameCEntity> GetTrigger(
            IContext<GameCEntity> context) =>
            context.CreateCollector(GameCMatcher.AllOf(
                GameCMatcher.SetViewParentComp, GameCMatcher.ViewComp).NoneOf(
                GameCMatcher.DestroyFlag));

        protected override bool Filter(GameCEntity ent) =>
            ent.hasSetViewParentComp && ent.hasViewComp;

        protected override void Execute(List<GameCEntity> entities)
        {
            for (int i = 0; i < entities.Count; i++)
            {
                GameCEntity ent = entities[i];
                Transform parent = ViewParentsHolder.Instance.GetParent(
                    ent.setViewParentComp.ParentName);
                // With WorldPositionStays set to true, the view keeps its world position and its
                // local position is recomputed. With false, it keeps its local values relative to
                // the new parent.
                ent.viewComp.GameObj.transform.SetParent(
                    parent.transform, ent.setViewParentComp.WorldPositionStays);
            }
        }
    }
}
