// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System.Collections.Generic;

namespace Entitas {

    /// <summary>
    /// Watches groups and keeps, retained, each entity that entered (or left) one of them, until
    /// ClearCollectedEntities. A kept entity stays kept even if it is destroyed meanwhile.
    /// </summary>
    public class Collector<TEntity> : ICollector<TEntity> where TEntity : class, IEntity {

        readonly IGroup<TEntity>[] _groups;
        readonly GroupEvent[] _groupEvents;
        readonly HashSet<TEntity> _collectedEntities = new HashSet<TEntity>();

        public Collector(IGroup<TEntity>[] groups, GroupEvent[] groupEvents) {
            if (groups.Length != groupEvents.Length) {
                throw new EntitasException("Cannot create a collector!",
                    "Give exactly one group event per group.");
            }
            _groups = groups;
            _groupEvents = groupEvents;
            Activate();
        }

        public IEnumerable<TEntity> collectedEntities { get { return _collectedEntities; } }

        public int count { get { return _collectedEntities.Count; } }

        public void Activate() {
            for (int i = 0; i < _groups.Length; i++) {
                var group = _groups[i];
                var groupEvent = _groupEvents[i];
                group.OnEntityAdded -= AddEntity;
                group.OnEntityRemoved -= AddEntity;
                if (groupEvent == GroupEvent.Added || groupEvent == GroupEvent.AddedOrRemoved) {
                    group.OnEntityAdded += AddEntity;
                }
                if (groupEvent == GroupEvent.Removed || groupEvent == GroupEvent.AddedOrRemoved) {
                    group.OnEntityRemoved += AddEntity;
                }
            }
        }

        /// <summary>
        /// Stops watching and lets go of everything collected.
        /// </summary>
        public void Deactivate() {
            foreach (var group in _groups) {
                group.OnEntityAdded -= AddEntity;
                group.OnEntityRemoved -= AddEntity;
            }
            ClearCollectedEntities();
        }

        public void ClearCollectedEntities() {
            foreach (var entity in _collectedEntities) {
                entity.Release(this);
            }
            _collectedEntities.Clear();
        }

        public List<TCast> GetCollectedEntities<TCast>() where TCast : class {
            var entities = new List<TCast>(_collectedEntities.Count);
            foreach (var entity in _collectedEntities) {
                entities.Add((TCast)(object)entity);
            }
            return entities;
        }

        void AddEntity(IGroup<TEntity> group, TEntity entity, int index, IComponent component) {
            if (_collectedEntities.Add(entity)) {
                entity.Retain(this);
            }
        }
    }
}
