/*
 * Tests for how prototypes become game entities with views. It covers cloning into the post-clone
 * context, creating a view that is linked and parented, running view actions, releasing views when
 * entities are destroyed, applying a prototype onto existing entities, and stretching a sprite to
 * the camera. Each test calls Start from the KitTest base before using singletons such as
 * GameProtoHolder. It then advances the engine with Frame or Run and checks the entities and views
 * that result.
 */
using System.Linq;
using Custom.Scripts;
using Custom.Sources;
using Entitas.Unity;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class KitViewTests : KitTest
    {
        [Fact]
        public void PrototypeCloneGetsAParentedLinkedViewAndItsViewActionsOnce()
        {
            Start();
            // The clone is staged in the post-clone context, so the view action components below
            // are attached before the entity reaches the game.
            var letter = GameProtoHolder.Instance.Clone("Char", Game.postClone.Context);
            letter.AddOnPreAwakeViewComp(Actions(Log("pre")));
            letter.AddOnPostStartViewComp(Actions(Log("post")));

            // Printed captures the output of the whole run, so each log appearing once, pre before
            // post, means neither action repeats on later frames.
            Assert.Equal("pre\npost\n", Printed(() => Engine.Run(0.2f)));
            var ent = Assert.Single(CharEntities);
            // The create-view flag is expected to be cleared once the view exists.
            Assert.False(ent.isCreateViewFlag);
            var view = Assert.Single(CharViews);
            Assert.Same(view, ent.viewComp.GameObj);
            Assert.Same(ent, view.GetComponent<EntityLink>().entity);
            Assert.Same(ViewParentsHolder.Instance.GetParent(ViewParents.Chars), view.transform.parent);
        }

        [Fact]
        public void DestroyedEntitysViewIsDestroyedOrHandedUnparentedToItsReleaseBehaviour()
        {
            Start();
            GameProtoHolder.Instance.Clone("Char", Game.postClone.Context);
            // One frame is enough to move the clone into the game and build its view.
            Engine.Frame(0.01f);
            var ent = Assert.Single(CharEntities);
            var view = ent.viewComp.GameObj;
            var link = view.GetComponent<EntityLink>();
            var pool = new Pool();
            var doomed = GameProtoHolder.Instance.Clone("Char", Game.postClone.Context);
            doomed.AddReleaseViewBehaviourComp(pool);
            // The doomed clone is staged and flagged for destruction in the same frame, yet its
            // view is still expected to reach the pool.
            doomed.isDestroyFlag = true;

            ent.isDestroyFlag = true;
            Engine.Frame(0.01f);

            Assert.Empty(CharEntities);
            Assert.Null(link.entity);
            // Unity's overloaded == reports destroyed objects as null, which Assert.Null on the
            // reference would not see.
            Assert.True(view == null);
            Assert.True(pool.Released != null);
            // The release behaviour is expected to receive a view already unlinked from its entity
            // and detached from the Chars parent.
            Assert.Null(pool.Released.GetComponent<EntityLink>().entity);
            Assert.Null(pool.Released.transform.parent);
        }

        /// <summary>
        /// Records the last view handed over on release, instead of letting it be destroyed.
        /// </summary>
        private class Pool : IReleaseView
        {
            public GameObject Released;
            public void ReleaseView(GameCEntity ent) => Released = ent.viewComp.GameObj;
        }

        [Fact]
        public void ClonesReachTheGameInTheFrameTheyAreStagedAlsoWhenStagedDuringThePass()
        {
            Start();
            Proto("Seed", new HealthComp { Value = 1 });
            Proto("Sprout", new HealthComp { Value = 2 }, new PositionComp());
            // The handler runs whenever an entity joins the health group, so the Seed (Value 1)
            // stages a Sprout while the frame is already processing clones.
            Game.GetGroup(GameCMatcher.HealthComp).OnEntityAdded += (group, entity, index, component) =>
            {
                if (entity.healthComp.Value == 1)
                    new EntActionSpawnPrototype { ProtoName = "Sprout" }.Act(entity);
            };
            GameProtoHolder.Instance.Clone("Seed", Game.postClone.Context);

            Engine.Frame(0.01f);

            var healths = Game.GetGroup(GameCMatcher.HealthComp).GetEntities().Select(e => e.healthComp.Value);
            // Both healths in one frame show that the Sprout staged mid-pass still arrived; the
            // empty post-clone context shows nothing was left waiting.
            Assert.Equal(new float[] { 1, 2 }, healths.OrderBy(v => v));
            Assert.Empty(Game.postClone.Context.GetEntities());
        }

        [Fact]
        public void ApplyingAPrototypeReplacesComponentsOnlyWhenAsked()
        {
            Start();
            Proto("Tough", new HealthComp { Value = 50 }, new InvincibleComp { SecondsLeft = 9 });
            var kept = Game.CreateEntity();
            kept.AddHealthComp(5);
            var replaced = Game.CreateEntity();
            replaced.AddHealthComp(5);

            // The action is given "Tough" as its prototype name and applied with replacement, so
            // the existing health of 5 becomes 50.
            Set(new EntActionApplyProto(), "_protoName", "Tough").Act(replaced);
            // Passing false keeps components the entity already has and adds only the missing
            // ones, so health stays 5 while InvincibleComp arrives with 9.
            kept.ApplyProto("Tough", false);

            Assert.Equal(50, replaced.healthComp.Value);
            Assert.Equal(5, kept.healthComp.Value);
            Assert.Equal(9, kept.invincibleComp.SecondsLeft);
            // The applied component must be a separate instance from the prototype's second
            // component, so changing it leaves the prototype untouched.
            Assert.NotSame(kept.invincibleComp, GameProtoHolder.Instance.Prototypes["Tough"].Components[1]);
        }

        [Fact]
        public void SpriteStretchesToTheCamerasView()
        {
            Start();
            var renderer = new GameObject("Back").AddComponent<SpriteRenderer>();
            // At Sprite.Create's default 100 pixels per unit, 200 x 400 pixels makes a sprite 2 x
            // 4 units.
            renderer.sprite = Sprite.Create(new Texture2D(200, 400), new Rect(0, 0, 200, 400), Vector2.zero);
            Camera.main.orthographicSize = 8;

            // Scale is the view size divided by the sprite size: 9 / 2 = 4.5 across, 16 / 4 = 4
            // up, and z stays 1.
            renderer.StretchToFitScreen(Camera.main, renderer.transform);

            // 16 units high, 9 wide on the 1080 x 1920 screen; the sprite is 2 x 4 units.
            Assert.True(new Vector3(4.5f, 4, 1) == renderer.transform.localScale);
        }
    }
}
