// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System;
using System.Collections.Generic;

namespace Entitas {

    /// <summary>
    /// Finds the one entity of a group by a key read from its component. getKey gets the
    /// component that changed, or null for entities already in the group when the index is made.
    /// </summary>
    public class PrimaryEntityIndex<TEntity, TKey> : IEntityIndex where TEntity : class, IEntity {

        readonly Func<TEntity, IComponent, TKey> _getKey;
        readonly Dictionary<TKey, TEntity> _index = new Dictionary<TKey, TEntity>();

        public PrimaryEntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey) {
            this.name = name;
            _getKey = getKey;
            foreach (var entity in group.GetEntities()) {
                Add(entity, _getKey(entity, null));
            }
            group.OnEntityAdded += (g, entity, index, component) => Add(entity, _getKey(entity, component));
            group.OnEntityRemoved += (g, entity, index, component) => Remove(entity, _getKey(entity, component));
        }

        public string name { get; private set; }

        /// <summary>
        /// The entity with the key, or null.
        /// </summary>
        public TEntity GetEntity(TKey key) {
            TEntity entity;
            _index.TryGetValue(key, out entity);
            return entity;
        }

        void Add(TEntity entity, TKey key) {
            TEntity present;
            if (_index.TryGetValue(key, out present) && present != entity) {
                throw new EntitasException("Entity for key '" + key + "' already exists in entity index '" + name + "'!",
                    "Only one entity may have a given key in a primary entity index.");
            }
            _index[key] = entity;
        }

        void Remove(TEntity entity, TKey key) {
            TEntity present;
            if (_index.TryGetValue(key, out present) && present == entity) {
                _index.Remove(key);
            }
        }
    }
}
