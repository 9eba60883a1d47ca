// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System.Collections.Generic;

namespace Entitas {

    /// <summary>
    /// A reactive system over several collectors, possibly of different contexts; an entity
    /// collected by more than one of them is handled once.
    /// </summary>
    public abstract class MultiReactiveSystem<TEntity, TContexts> : IReactiveSystem where TEntity : class, IEntity {

        readonly ICollector[] _collectors;
        readonly HashSet<TEntity> _collected = new HashSet<TEntity>();
        readonly List<TEntity> _buffer = new List<TEntity>();

        protected MultiReactiveSystem(TContexts contexts) {
            _collectors = GetTrigger(contexts);
        }

        protected abstract ICollector[] GetTrigger(TContexts contexts);

        protected abstract bool Filter(TEntity entity);

        protected abstract void Execute(List<TEntity> entities);

        public void Activate() {
            foreach (var collector in _collectors) {
                collector.Activate();
            }
        }

        public void Deactivate() {
            foreach (var collector in _collectors) {
                collector.Deactivate();
            }
        }

        public void Clear() {
            foreach (var collector in _collectors) {
                collector.ClearCollectedEntities();
            }
        }

        public void Execute() {
            foreach (var collector in _collectors) {
                if (collector.count == 0) {
                    continue;
                }
                foreach (var entity in collector.GetCollectedEntities<TEntity>()) {
                    if (_collected.Add(entity) && Filter(entity)) {
                        entity.Retain(this);
                        _buffer.Add(entity);
                    }
                }
                collector.ClearCollectedEntities();
            }
            _collected.Clear();
            ReactiveBuffer.ExecuteAndRelease(this, _buffer, Execute);
        }
    }
}
