// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
namespace Entitas {

    public delegate void GroupChanged<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
        where TEntity : class, IEntity;

    /// <summary>
    /// The entities of one context that a matcher matches, kept up to date by the context.
    /// </summary>
    public interface IGroup<TEntity> where TEntity : class, IEntity {

        event GroupChanged<TEntity> OnEntityAdded;
        event GroupChanged<TEntity> OnEntityRemoved;
        event GroupChanged<TEntity> OnEntityUpdated;

        int count { get; }

        bool ContainsEntity(TEntity entity);
        TEntity[] GetEntities();
        TEntity GetSingleEntity();
    }
}
