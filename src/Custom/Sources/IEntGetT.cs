/*
 * Computes a TResult from the contexts and a given entity.
 */
namespace Custom.Sources
{
    public interface IEntGetT<TResult, TContexts, TEntity>
    {
        TResult Get(TContexts contexts, TEntity ent);
    }
}
