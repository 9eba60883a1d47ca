// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
namespace Entitas {

    public delegate void ContextEntityChanged(IContext context, IEntity entity);

    /// <summary>
    /// What every context offers whatever its entity type.
    /// </summary>
    public interface IContext {

        event ContextEntityChanged OnEntityCreated;

        int totalComponents { get; }
        int count { get; }
        ContextInfo contextInfo { get; }

        void AddEntityIndex(IEntityIndex entityIndex);
        IEntityIndex GetEntityIndex(string name);

        void Reset();
    }

    public interface IContext<TEntity> : IContext where TEntity : class, IEntity {

        TEntity CreateEntity();
        TEntity[] GetEntities();
        bool HasEntity(TEntity entity);
        IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher);
    }
}
