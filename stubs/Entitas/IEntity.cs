// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System;

namespace Entitas {

    public delegate void EntityComponentChanged(IEntity entity, int index, IComponent component);

    public delegate void EntityComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent);

    public delegate void EntityEvent(IEntity entity);

    /// <summary>
    /// A set of components, each at its own index, that a context creates and owns.
    /// </summary>
    public interface IEntity {

        event EntityComponentChanged OnComponentAdded;
        event EntityComponentChanged OnComponentRemoved;
        event EntityComponentReplaced OnComponentReplaced;
        event EntityEvent OnDestroyEntity;

        int totalComponents { get; }
        int creationIndex { get; }
        bool isEnabled { get; }
        ContextInfo contextInfo { get; }
        int retainCount { get; }

        void Initialize(int creationIndex, int totalComponents, ContextInfo contextInfo, IAERC aerc);

        void AddComponent(int index, IComponent component);
        void RemoveComponent(int index);
        void ReplaceComponent(int index, IComponent component);
        IComponent GetComponent(int index);
        IComponent[] GetComponents();
        int[] GetComponentIndices();
        bool HasComponent(int index);

        IComponent CreateComponent(int index, Type type);
        T CreateComponent<T>(int index) where T : new();

        void Retain(object owner);
        void Release(object owner);

        void Destroy();
    }
}
