using Entitas;

namespace Custom.Scripts
{
    /// <summary>
    /// A prototype: the list of components that its clones get, for entities of one context.
    /// </summary>
    public class EntityProto<TEntity, TContext> : CompListObj
        where TEntity : class, IEntity
        where TContext : IContext<TEntity>
    {
    }
}
