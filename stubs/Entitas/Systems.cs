// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System.Collections.Generic;

namespace Entitas {

    /// <summary>
    /// Runs its systems in the order they were added; a Systems may hold other Systems.
    /// </summary>
    public class Systems : IInitializeSystem, IExecuteSystem, ICleanupSystem {

        readonly List<IInitializeSystem> _initializeSystems = new List<IInitializeSystem>();
        readonly List<IExecuteSystem> _executeSystems = new List<IExecuteSystem>();
        readonly List<ICleanupSystem> _cleanupSystems = new List<ICleanupSystem>();

        public Systems() {
        }

        public Systems Add(ISystem system) {
            var initializeSystem = system as IInitializeSystem;
            if (initializeSystem != null) {
                _initializeSystems.Add(initializeSystem);
            }
            var executeSystem = system as IExecuteSystem;
            if (executeSystem != null) {
                _executeSystems.Add(executeSystem);
            }
            var cleanupSystem = system as ICleanupSystem;
            if (cleanupSystem != null) {
                _cleanupSystems.Add(cleanupSystem);
            }
            return this;
        }

        public void Initialize() {
            foreach (var system in _initializeSystems) {
                system.Initialize();
            }
        }

        public void Execute() {
            foreach (var system in _executeSystems) {
                system.Execute();
            }
        }

        public void Cleanup() {
            foreach (var system in _cleanupSystems) {
                system.Cleanup();
            }
        }

        /// <summary>
        /// Empties the collectors of every reactive system, nested ones included.
        /// </summary>
        public void ClearReactiveSystems() {
            foreach (var system in _executeSystems) {
                var reactiveSystem = system as IReactiveSystem;
                if (reactiveSystem != null) {
                    reactiveSystem.Clear();
                }
                var nestedSystems = system as Systems;
                if (nestedSystems != null) {
                    nestedSystems.ClearReactiveSystems();
                }
            }
        }
    }
}
