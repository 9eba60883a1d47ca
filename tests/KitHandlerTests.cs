/*
 * Checks the kit's event handlers on game entities: collision and interaction handlers fed by
 * input entities, destroy actions, actions that reach an entity's view object and its children,
 * spawning of prefab objects with sound, and reparenting. Each test builds its entities by hand,
 * runs frames through Engine and reads logged output with Printed. Each entity lists its own
 * handlers, and each handler acts either on that entity or on the other entity in the event.
 */
using System.Collections.Generic;
using Assets.Custom.Sources.Components.Collision;
using Assets.Custom.Sources.Systems.ColliderF;
using Assets.Custom.Sources.Systems.Collision.Behaviours;
using Assets.Custom.Sources.Systems.EventAction.Actions;
using Custom.Scripts;
using Custom.Sources;
using Entitas.Unity;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class KitHandlerTests : KitTest
    {
        private static List<ICollisionBehaviour> Handlers(params ICollisionBehaviour[] handlers) =>
            new List<ICollisionBehaviour>(handlers);

        private static List<IGameObjectAction> ObjActions(params IGameObjectAction[] actions) =>
            new List<IGameObjectAction>(actions);

        private static Sprite NewSprite() => Sprite.Create(new Texture2D(10, 10), new Rect(0, 0, 10, 10), Vector2.zero);

        [Fact]
        public void CollisionRunsOnlySelfsHandlersOnSelfAndOtherAndItsSpawnArrivesThatFrame()
        {
            Start();
            // The Spark prototype carries a lifetime so that its spawn can be found afterwards
            // through the LifetimeComp group.
            Proto("Spark", new PositionComp(), new LifetimeComp { SecondsLeft = 5 });
            var self = Game.CreateEntity();
            self.AddHealthComp(10);
            self.AddPositionComp(new Vector3(4, 5, 0));
            self.AddOnCollisionComp(Handlers(
                new ActOnSelf { _entityAction = new EntActionDamage { Value = 1 } },
                new ActOnOther { _entityAction = new EntActionDestroy() },
                new ActOnSelf { _entityAction = new EntActionSpawnPrototype { ProtoName = "Spark" } }));
            var other = Game.CreateEntity();
            other.AddOnCollisionComp(Handlers(new ActOnSelf { _entityAction = Log("other's handler") }));
            var plain = Game.CreateEntity();
            var gone = Game.CreateEntity();
            var goneId = gone.id.Value;
            gone.Destroy();
            // Three events: one whose first id belongs to an entity that is already destroyed, one
            // with self first, and one with plain, which has no handlers, first.
            Contexts.inputC.CreateEntity().AddCollisionComp(goneId, self.id.Value);
            Contexts.inputC.CreateEntity().AddCollisionComp(self.id.Value, other.id.Value);
            Contexts.inputC.CreateEntity().AddCollisionComp(plain.id.Value, self.id.Value);

            // Only the first entity of an event runs its handlers, so other's log must stay
            // silent.
            Assert.DoesNotContain("other's handler", Printed(() => Engine.Frame(0.01f)));

            // Health 9 means a single damage of 1, because the events where self is second do not
            // run its handlers.
            Assert.Equal(9, self.healthComp.Value);
            Assert.False(other.isEnabled);
            Assert.Empty(Contexts.inputC.GetGroup(InputCMatcher.CollisionComp).GetEntities());
            var spark = Assert.Single(Game.GetGroup(GameCMatcher.LifetimeComp).GetEntities());
            // The spawn appears within the same frame at self's position and already has an id.
            Assert.Equal(new Vector3(4, 5, 0), spark.positionComp.Value);
            Assert.True(spark.hasId);
        }

        [Fact]
        public void InteractionRunsSelfsHandlersInOrderOnce()
        {
            Start();
            var self = Game.CreateEntity();
            self.AddOnInteractComp(Handlers(new ActOnSelf { _entityAction = Log("first") }, new ActOnOther { _entityAction = Log("second") }));
            Contexts.inputC.CreateEntity().AddInteractComp(self, Game.CreateEntity());

            // Engine.Run covers several frames, yet each log appears once and in list order, so
            // the interact input is used only once.
            Assert.Equal("first\nsecond\n", Printed(() => Engine.Run(0.1f)));
            Assert.Empty(Contexts.inputC.GetGroup(InputCMatcher.InteractComp).GetEntities());
        }

        [Fact]
        public void DestroyRunsOnDestroyActionsInOrderAndTakesFlaggedInputToo()
        {
            Start();
            var ent = Game.CreateEntity();
            ent.AddOnDestroyComp(Actions(Log("first"), Log("last")));
            new EntActionDestroy().Act(ent);
            var sound = Contexts.PlaySound(SoundName.CharCorrect);

            // Contains rather than Equal, since other output may also be printed in the frame.
            Assert.Contains("first\nlast\n", Printed(() => Engine.Frame(0.01f)));
            // The play-sound input entity is removed in the same frame as the destroyed game
            // entity.
            Assert.False(ent.isEnabled || sound.isEnabled);
        }

        [Fact]
        public void ActionsOnAViewSetItsSpriteAndCollider()
        {
            Start();
            // Cloning the Char prototype and running a frame gives one view linked to its entity.
            GameProtoHolder.Instance.Clone("Char", Game.postClone.Context);
            Engine.Frame(0.01f);
            var view = Assert.Single(CharViews);
            var ent = (GameCEntity)view.GetComponent<EntityLink>().entity;
            var collider = view.AddComponent<Collider2D>();
            var anim = view.GetComponent<GameObjProvider>().Get("Anim");
            var childCollider = anim.AddComponent<Collider2D>();
            view.AddComponent<SpriteRenderer>();
            Sprite sprite = NewSprite(), animSprite = NewSprite();

            Set(new EntActionSetSprite(), "_sprite", sprite).Act(ent);
            new EntActionSetCollider2DIsTrigger { IsTrigger = true }.Act(ent);
            new EntActionOnGameObj { Actions = ObjActions(new GameObjActionEnableCollider2DInChildren { Value = false }) }.Act(ent);
            // This runs after the children action, and the assertions expect the view's own
            // collider to end up enabled while the Anim child's collider stays disabled.
            new EntActionSetCollider2DIsEnabled { IsEnabled = true }.Act(ent);
            var setSprite = Set(new GameObjActSetSprite(), "_sprite", new ValueProvider<Sprite> { Value = animSprite });
            // Key names the child, taken from GameObjProvider, that the actions run on.
            new EntActionOnGameObj { Key = "Anim", Actions = ObjActions(setSprite) }.Act(ent);

            Assert.Same(sprite, view.GetComponent<SpriteRenderer>().sprite);
            Assert.Same(animSprite, anim.GetComponent<SpriteRenderer>().sprite);
            Assert.True(collider.isTrigger && collider.enabled);
            Assert.False(childCollider.enabled);
            Assert.Contains("Pop", Printed(() => Set(new GameObjActionSetTrigger(), "_triggerName", "Pop").Act(anim)));
        }

        [Fact]
        public void SpawnedObjectGoesUnderItsParentAtTheEntityAndPlaysItsSound()
        {
            Start();
            var prefab = new GameObject("Prefab");
            prefab.AddComponent<AudioSource>().pitch = 3;
            var clip = new ValueProvider<AudioClip> { Value = AudioClip.Create("pop", 1, 1, 1, false) };
            var spawn = new EntActionSpawnGameObj();
            Set(spawn, "_parent", ViewParents.Chars);
            Set(spawn, "_behaviour", new InstantiatePrefabBehaviour { Prefab = new ValueProvider<GameObject> { Value = prefab } });
            Set(spawn, "_actions", ObjActions(new GameObjActionPlayOnceSound { ProviderAudioClip = clip }));
            var ent = Game.CreateEntity();
            ent.AddPositionComp(new Vector3(7, 8, 0));
            var chars = ViewParentsHolder.Instance.GetParent(ViewParents.Chars);
            // The parent is moved away so the check shows that the spawn is placed at the entity's
            // world position, not offset by the parent.
            chars.position = new Vector3(100, 0, 0);

            Assert.Contains("[sound] pop", Printed(() => spawn.Act(ent)));

            var spawned = chars.GetChild(chars.childCount - 1);
            Assert.Equal(new Vector3(7, 8, 0), spawned.position);
            // Playing without a Pitch sets the prefab's pitch of 3 back to 1.
            Assert.Equal(1, spawned.GetComponent<AudioSource>().pitch);
            new GameObjActionPlayOnceSound { ProviderAudioClip = clip, Pitch = new ValueProvider<float> { Value = 2 } }.Act(spawned.gameObject);
            Assert.Equal(2, spawned.GetComponent<AudioSource>().pitch);
        }

        [Fact]
        public void SetParentKeepsTheWorldPositionOnlyWhenAsked()
        {
            Start();
            var parent = new GameObject("Parent");
            parent.transform.position = new Vector3(5, 0, 0);
            var kept = new GameObject("Kept");
            var moved = new GameObject("Moved");
            kept.transform.position = moved.transform.position = new Vector3(1, 1, 0);

            var setParent = Set(new GameObjActionSetParent(), "_parentProvider", new ValueProvider<GameObject> { Value = parent });
            // The same action instance is reused: without _worldPositionStays the local position
            // (1, 1, 0) is kept under the parent at (5, 0, 0), giving (6, 1, 0); with it set, the
            // world position (1, 1, 0) stays.
            setParent.Act(moved);
            Set(setParent, "_worldPositionStays", true).Act(kept);

            Assert.Same(parent.transform, kept.transform.parent);
            Assert.Equal(new Vector3(1, 1, 0), kept.transform.position);
            Assert.Equal(new Vector3(6, 1, 0), moved.transform.position);
        }
    }
}
