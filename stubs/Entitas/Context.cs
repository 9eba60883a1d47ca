// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System;
using System.Collections.Generic;

namespace Entitas {

    /// <summary>
    /// Creates entities, keeps those not destroyed, and keeps every group it was asked for up to
    /// date as components come and go.
    /// </summary>
    public class Context<TEntity> : IContext<TEntity> where TEntity : class, IEntity, new() {

        public event ContextEntityChanged OnEntityCreated;

        readonly int _startCreationIndex;
        readonly Func<IEntity, IAERC> _aercFactory;
        readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        readonly Dictionary<IMatcher<TEntity>, Group<TEntity>> _groups = new Dictionary<IMatcher<TEntity>, Group<TEntity>>();
        readonly List<Group<TEntity>>[] _groupsForIndex;
        readonly Dictionary<string, IEntityIndex> _entityIndices = new Dictionary<string, IEntityIndex>();
        int _creationIndex;
        TEntity[] _entitiesCache;

        public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo, Func<IEntity, IAERC> aercFactory) {
            this.totalComponents = totalComponents;
            this.contextInfo = contextInfo;
            _startCreationIndex = startCreationIndex;
            _creationIndex = startCreationIndex;
            _aercFactory = aercFactory;
            _groupsForIndex = new List<Group<TEntity>>[totalComponents];
        }

        public int totalComponents { get; private set; }
        public ContextInfo contextInfo { get; private set; }
        public int count { get { return _entities.Count; } }

        /// <summary>
        /// Always builds a new entity, unlike Entitas, which reactivates a pooled destroyed entity
        /// when one is available.
        /// </summary>
        public TEntity CreateEntity() {
            var entity = new TEntity();
            entity.Initialize(_creationIndex++, totalComponents, contextInfo, _aercFactory(entity));
            entity.Retain(this);
            _entities.Add(entity);
            _entitiesCache = null;
            entity.OnComponentAdded += UpdateGroups;
            entity.OnComponentRemoved += UpdateGroups;
            entity.OnComponentReplaced += UpdateGroupsReplaced;
            entity.OnDestroyEntity += RemoveDestroyed;
            if (OnEntityCreated != null) {
                OnEntityCreated(this, entity);
            }
            return entity;
        }

        public TEntity[] GetEntities() {
            if (_entitiesCache == null) {
                _entitiesCache = new TEntity[_entities.Count];
                _entities.CopyTo(_entitiesCache);
            }
            return _entitiesCache;
        }

        public bool HasEntity(TEntity entity) {
            return _entities.Contains(entity);
        }

        /// <summary>
        /// Gives one group per matcher; matchers with the same index sets share it.
        /// </summary>
        public IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher) {
            Group<TEntity> group;
            if (_groups.TryGetValue(matcher, out group)) {
                return group;
            }
            group = new Group<TEntity>(matcher);
            foreach (var entity in _entities) {
                group.HandleEntitySilently(entity);
            }
            _groups.Add(matcher, group);
            foreach (var index in matcher.indices) {
                if (_groupsForIndex[index] == null) {
                    _groupsForIndex[index] = new List<Group<TEntity>>();
                }
                _groupsForIndex[index].Add(group);
            }
            return group;
        }

        public void AddEntityIndex(IEntityIndex entityIndex) {
            if (_entityIndices.ContainsKey(entityIndex.name)) {
                throw new EntitasException("Cannot add entity index '" + entityIndex.name + "' to " + this + "!",
                    "An entity index with that name already exists.");
            }
            _entityIndices.Add(entityIndex.name, entityIndex);
        }

        public IEntityIndex GetEntityIndex(string name) {
            IEntityIndex entityIndex;
            if (!_entityIndices.TryGetValue(name, out entityIndex)) {
                throw new EntitasException("Cannot get entity index '" + name + "' from " + this + "!",
                    "No entity index with that name was added.");
            }
            return entityIndex;
        }

        /// <summary>
        /// Destroys every entity and starts creation indices over.
        /// </summary>
        public void Reset() {
            foreach (var entity in GetEntities()) {
                // A handler of an earlier destroy may have destroyed this one already.
                if (entity.isEnabled) {
                    entity.Destroy();
                }
            }
            _creationIndex = _startCreationIndex;
        }

        public override string ToString() {
            return contextInfo.name;
        }

        void UpdateGroups(IEntity entity, int index, IComponent component) {
            var groups = _groupsForIndex[index];
            if (groups == null) {
                return;
            }
            var tEntity = (TEntity)entity;
            // A handler may create groups; those are filled already, so an index loop is enough.
            for (int i = 0; i < groups.Count; i++) {
                groups[i].HandleEntity(tEntity, index, component);
            }
        }

        void UpdateGroupsReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent) {
            var groups = _groupsForIndex[index];
            if (groups == null) {
                return;
            }
            var tEntity = (TEntity)entity;
            for (int i = 0; i < groups.Count; i++) {
                groups[i].UpdateEntity(tEntity, index, previousComponent, newComponent);
            }
        }

        /// <summary>
        /// Entitas also raises its will-be-destroyed and destroyed events here and pools the entity
        /// for reuse once nothing else retains it; this stub only forgets and releases it.
        /// </summary>
        void RemoveDestroyed(IEntity entity) {
            _entities.Remove((TEntity)entity);
            _entitiesCache = null;
            entity.Release(this);
        }
    }
}
