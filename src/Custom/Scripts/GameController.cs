/*
 * Owns the game's system loop. Awake takes the shared contexts, makes every new game entity
 * receive its creation index as an id, sets the tick component, creates the staging context for
 * clones, turns music and sound on and assembles the systems in order. Start initializes the
 * systems, which happens after every object's Awake, then shows the levels window and queues the
 * main menu music. Each frame runs Execute and then Cleanup.
 */
using Custom.Sources;
using Entitas;
using UnityEngine;

namespace Custom.Scripts
{
    /// <summary>
    /// The start: sets up the contexts, runs every system (Initialize at Start, Execute then Cleanup
    /// each frame) and shows the levels window.
    /// </summary>
    public class GameController : MonoBehaviour
    {
        /// <summary>
        /// Passed into the tick component; the default of 0.1 seconds per tick equals ten ticks a
        /// second.
        /// </summary>
        [SerializeField]
        private float _secondsPerTick = 0.1f;

        private static GameController _instance;
        public static GameController Instance => _instance;

        private Contexts _contexts;
        private Systems _systems;

        private void Awake()
        {
            // The last GameController to wake becomes the instance.
            _instance = this;
            _contexts = Contexts.sharedInstance;
            // Hooked before this method creates any entity, so every later game entity gets an id.
            // It is removed in OnDestroy, because the shared contexts outlive this object.
            _contexts.gameC.OnEntityCreated += AddId;
            _contexts.gameC.SetTickComp(false, _secondsPerTick, 0, 0);

            // Clones are made in a staging context and copied into the game context by these systems.
            var postCloneContext = new GameCContext();
            _contexts.gameC.SetPostClone(postCloneContext);
            _contexts.gameC.SetCloneSystemsHolderComp(new Systems()
                .Add(new PostCloneGameSystem(_contexts, postCloneContext)));

            // Music and sound start on at every Awake; LevelsWindow's buttons toggle them.
            _contexts.settingsC.isMusicOnComp = true;
            _contexts.settingsC.isSoundOnComp = true;

            _systems = new Feature("Systems");
            _systems
                .Add(new TickSystem(_contexts.gameC))
                .Add(new AdMobBannerSystem())
                .Add(new AdMobInterstitialSystem(_contexts))
                .Add(new AdMobRewardedSystem(_contexts))
                .Add(new WordGroupUnlockedSystem(_contexts))
                .Add(new InteractWithCharSystem(_contexts))
                .Add(new ShuffleCharsSystem(_contexts))
                .Add(new CollisionSystem(_contexts))
                .Add(new OnInteractSystem(_contexts))
                .Add(new RemoveWordEndSystem(_contexts))
                .Add(new ChangedWordSystem(_contexts))
                .Add(new RemoveWordBeginSystem(_contexts))
                .Add(new ProcessCloneSystems(_contexts, postCloneContext))
                .Add(new TimerSystem(_contexts))
                .Add(new LifetimeSystem(_contexts))
                .Add(new InvincibleSystem(_contexts))
                .Add(new DamageSystem(_contexts))
                .Add(new HealSystem(_contexts))
                .Add(new MoveSystem(_contexts))
                .Add(new MoveRigidBody2DSystem(_contexts))
                // Views are made before the systems that read them.
                .Add(new AddViewSystem(_contexts))
                .Add(new SetViewParentSystem(_contexts))
                .Add(new OnPreAwakeViewSystem(_contexts))
                .Add(new OnPostStartViewSystem(_contexts))
                .Add(new PlaceCharsSystem(_contexts))
                .Add(new AfterAddCharViewSystem(_contexts))
                .Add(new PosSyncViewFromEntSystem(_contexts))
                .Add(new PosLocalSyncViewFromEntSystem(_contexts))
                .Add(new PosSyncEntFromViewSystem(_contexts))
                .Add(new PosLocalSyncEntFromViewSystem(_contexts))
                // On-destroy actions and view release come before the entities go.
                .Add(new OnDestroySystem(_contexts))
                .Add(new ReleaseViewFlagSystem(_contexts))
                .Add(new ReleaseViewSystem(_contexts))
                .Add(new DestroySystem(_contexts));
            // Added last, and given the same Systems collection it is part of.
            _systems.Add(new RestartSystem(_contexts, _systems));
        }

        private void Start()
        {
            _systems.Initialize();
            // Shown only after Initialize, so the window opens once the systems are ready.
            WindowsHolder.LevelsWindow.Show();
            CreateEnt.PlayMusic(_contexts, SoundName.MusicMainMenu);
        }

        private void Update()
        {
            _systems.Execute();
            // Cleanup follows Execute in each frame.
            _systems.Cleanup();
        }

        private void OnDestroy()
        {
            _contexts.gameC.OnEntityCreated -= AddId;
        }

        /// <summary>
        /// Every game entity gets an id, which GetEntityWithId finds.
        /// </summary>
        private static void AddId(IContext context, IEntity entity)
        {
            ((GameCEntity)entity).AddId(entity.creationIndex);
        }
    }
}
