/*
 * Checks that a LoadSceneComp request tears down the running game, detaching views and releasing
 * every entity, and that the rebuilt scene then works from the levels window.
 */
using Custom.Scripts;
using Custom.Sources;
using Entitas.Unity;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class KitRestartTests : KitTest
    {
        [Fact]
        public void LoadSceneResetsTheGameAndRebuildsTheScene()
        {
            Start();
            GameProtoHolder.Instance.Clone("Char", Game.postClone.Context);
            GameProtoHolder.Instance.Clone("Char", Game.postClone.Context);
            Engine.Frame(0.01f);
            var ent = CharEntities[0];
            var link = ent.viewComp.GameObj.GetComponent<EntityLink>();
            var controller = GameController.Instance;
            // Healed as it goes, after HealSystem's turn: queued for a frame that never comes.
            var dying = CharEntities[1];
            dying.AddHealthComp(1);
            dying.AddOnDestroyComp(Actions(new EntActionHeal { Value = 1 }));
            dying.isDestroyFlag = true;

            Contexts.inputC.SetLoadSceneComp("Game");
            Engine.Frame(0.01f);

            Assert.False(ent.isEnabled);
            Assert.Null(link.entity);
            // Retain counts of 0 show that the entities are fully released, including the one
            // whose destroy-time heal never ran.
            Assert.Equal(0, ent.retainCount);
            Assert.Equal(0, dying.retainCount);
            // The == test is used rather than Assert.Null so that a destroyed controller counts as
            // null, as Unity's Object equality treats it.
            Assert.True(controller == null);
            Assert.NotNull(GameController.Instance);
            Assert.False(Contexts.inputC.hasLoadSceneComp);

            Engine.Run(1f);
            Assert.True(WindowsHolder.LevelsWindow.IsCurrentWindow);
            GameProtoHolder.Instance.Clone("Char", Game.postClone.Context);
            Engine.Frame(0.01f);
            Assert.Single(CharViews);
            // Only the new clone remains after the reload, and it has an id.
            Assert.True(Assert.Single(CharEntities).hasId);
        }
    }
}
