// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System;
using System.Collections.Generic;

namespace Entitas {

    /// <summary>
    /// Holds at most one component per index and reports every change through its events. A
    /// destroyed entity holds nothing and refuses changes.
    /// </summary>
    public class Entity : IEntity {

        public event EntityComponentChanged OnComponentAdded;
        public event EntityComponentChanged OnComponentRemoved;
        public event EntityComponentReplaced OnComponentReplaced;
        public event EntityEvent OnDestroyEntity;

        IComponent[] _components;
        IAERC _aerc;

        public int totalComponents { get; private set; }
        public int creationIndex { get; private set; }
        public bool isEnabled { get; private set; }
        public ContextInfo contextInfo { get; private set; }
        public int retainCount { get { return _aerc.retainCount; } }

        public void Initialize(int creationIndex, int totalComponents, ContextInfo contextInfo, IAERC aerc) {
            this.creationIndex = creationIndex;
            this.totalComponents = totalComponents;
            this.contextInfo = contextInfo;
            _aerc = aerc;
            _components = new IComponent[totalComponents];
            isEnabled = true;
        }

        public void AddComponent(int index, IComponent component) {
            EnsureEnabled("add", index);
            if (HasComponent(index)) {
                // Only the plain EntitasException is thrown here, where Entitas throws a subclass
                // for each case, such as EntityAlreadyHasComponentException.
                throw new EntitasException("Cannot add " + NameOf(index) + " to " + this + "!",
                    "The entity already has it; use ReplaceComponent or check HasComponent first.");
            }
            _components[index] = component;
            if (OnComponentAdded != null) {
                OnComponentAdded(this, index, component);
            }
        }

        public void RemoveComponent(int index) {
            EnsureEnabled("remove", index);
            if (!HasComponent(index)) {
                throw new EntitasException("Cannot remove " + NameOf(index) + " from " + this + "!",
                    "The entity does not have it; check HasComponent first.");
            }
            var component = _components[index];
            _components[index] = null;
            if (OnComponentRemoved != null) {
                OnComponentRemoved(this, index, component);
            }
        }

        /// <summary>
        /// Adds the component when the index is empty, otherwise swaps it in.
        /// </summary>
        public void ReplaceComponent(int index, IComponent component) {
            EnsureEnabled("replace", index);
            if (!HasComponent(index)) {
                AddComponent(index, component);
                return;
            }
            // A null replacement leaves the index empty but still raises the replaced event;
            // Entitas raises the removed event for a null replacement.
            var previous = _components[index];
            _components[index] = component;
            if (OnComponentReplaced != null) {
                OnComponentReplaced(this, index, previous, component);
            }
        }

        public IComponent GetComponent(int index) {
            if (!HasComponent(index)) {
                throw new EntitasException("Cannot get " + NameOf(index) + " from " + this + "!",
                    "The entity does not have it; check HasComponent first.");
            }
            return _components[index];
        }

        public IComponent[] GetComponents() {
            var components = new List<IComponent>();
            for (int i = 0; i < totalComponents; i++) {
                if (_components[i] != null) {
                    components.Add(_components[i]);
                }
            }
            return components.ToArray();
        }

        public int[] GetComponentIndices() {
            var indices = new List<int>();
            for (int i = 0; i < totalComponents; i++) {
                if (_components[i] != null) {
                    indices.Add(i);
                }
            }
            return indices.ToArray();
        }

        public bool HasComponent(int index) {
            return isEnabled && _components[index] != null;
        }

        /// <summary>
        /// The index is ignored and a new instance is always made; Entitas takes components from a
        /// pool for each index and reuses removed ones.
        /// </summary>
        public IComponent CreateComponent(int index, Type type) {
            return (IComponent)Activator.CreateInstance(type);
        }

        public T CreateComponent<T>(int index) where T : new() {
            return new T();
        }

        public void Retain(object owner) {
            _aerc.Retain(owner);
        }

        public void Release(object owner) {
            _aerc.Release(owner);
        }

        /// <summary>
        /// Removes every component, each with its removed event, tells the context, then disables
        /// the entity.
        /// </summary>
        public void Destroy() {
            if (!isEnabled) {
                throw new EntitasException("Cannot destroy " + this + "!", "It is already destroyed.");
            }
            // Components are removed before OnDestroyEntity fires; in Entitas, Destroy only raises
            // OnDestroyEntity, and the context then removes the components and disables the
            // entity.
            for (int i = 0; i < totalComponents; i++) {
                if (_components[i] != null) {
                    RemoveComponent(i);
                }
            }
            if (OnDestroyEntity != null) {
                OnDestroyEntity(this);
            }
            isEnabled = false;
            OnComponentAdded = null;
            OnComponentRemoved = null;
            OnComponentReplaced = null;
            OnDestroyEntity = null;
        }

        public override string ToString() {
            var names = new List<string>();
            foreach (var index in GetComponentIndices()) {
                names.Add(NameOf(index));
            }
            return "Entity_" + creationIndex + "(" + string.Join(", ", names) + ")";
        }

        void EnsureEnabled(string action, int index) {
            if (!isEnabled) {
                throw new EntitasException("Cannot " + action + " " + NameOf(index) + " on " + this + "!",
                    "The entity is destroyed.");
            }
        }

        string NameOf(int index) {
            if (contextInfo != null && contextInfo.componentNames != null && index < contextInfo.componentNames.Length) {
                return contextInfo.componentNames[index];
            }
            return index.ToString();
        }
    }
}
