// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System.Collections.Generic;

namespace Entitas {

    /// <summary>
    /// Holds the entities that match its matcher. A replaced component on a member raises
    /// OnEntityRemoved, OnEntityAdded and OnEntityUpdated, so watchers of "added" see the new value.
    /// </summary>
    public class Group<TEntity> : IGroup<TEntity> where TEntity : class, IEntity {

        public event GroupChanged<TEntity> OnEntityAdded;
        public event GroupChanged<TEntity> OnEntityRemoved;
        public event GroupChanged<TEntity> OnEntityUpdated;

        readonly IMatcher<TEntity> _matcher;
        readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        TEntity[] _entitiesCache;

        public Group(IMatcher<TEntity> matcher) {
            _matcher = matcher;
        }

        public int count { get { return _entities.Count; } }

        public bool ContainsEntity(TEntity entity) {
            return _entities.Contains(entity);
        }

        public TEntity[] GetEntities() {
            if (_entitiesCache == null) {
                _entitiesCache = new TEntity[_entities.Count];
                _entities.CopyTo(_entitiesCache);
            }
            return _entitiesCache;
        }

        /// <summary>
        /// Null when empty; throws when more than one entity matches.
        /// </summary>
        public TEntity GetSingleEntity() {
            if (_entities.Count > 1) {
                throw new EntitasException("Cannot get the single entity from " + this + "!\nIt holds " + _entities.Count + " entities.",
                    "Make sure only one entity matches " + _matcher + ".");
            }
            return _entities.Count == 1 ? GetEntities()[0] : null;
        }

        /// <summary>
        /// Takes in an entity that already matches when the group is created, without events.
        /// </summary>
        internal void HandleEntitySilently(TEntity entity) {
            if (_matcher.Matches(entity)) {
                Add(entity);
            }
        }

        internal void HandleEntity(TEntity entity, int index, IComponent component) {
            if (_matcher.Matches(entity)) {
                if (Add(entity) && OnEntityAdded != null) {
                    OnEntityAdded(this, entity, index, component);
                }
            } else if (Remove(entity) && OnEntityRemoved != null) {
                OnEntityRemoved(this, entity, index, component);
            }
        }

        internal void UpdateEntity(TEntity entity, int index, IComponent previousComponent, IComponent newComponent) {
            if (!_entities.Contains(entity)) {
                return;
            }
            if (OnEntityRemoved != null) {
                OnEntityRemoved(this, entity, index, previousComponent);
            }
            if (OnEntityAdded != null) {
                OnEntityAdded(this, entity, index, newComponent);
            }
            if (OnEntityUpdated != null) {
                OnEntityUpdated(this, entity, index, newComponent);
            }
        }

        public override string ToString() {
            return "Group(" + _matcher + ")";
        }

        bool Add(TEntity entity) {
            if (!_entities.Add(entity)) {
                return false;
            }
            _entitiesCache = null;
            return true;
        }

        bool Remove(TEntity entity) {
            if (!_entities.Remove(entity)) {
                return false;
            }
            _entitiesCache = null;
            return true;
        }
    }
}
