// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System;
using System.Collections.Generic;

namespace Entitas {

    /// <summary>
    /// The last step of a reactive run: execute on the buffered entities, then release them.
    /// </summary>
    static class ReactiveBuffer {

        internal static void ExecuteAndRelease<TEntity>(object owner, List<TEntity> buffer, Action<List<TEntity>> execute)
            where TEntity : class, IEntity {
            if (buffer.Count == 0) {
                return;
            }
            try {
                execute(buffer);
            } finally {
                foreach (var entity in buffer) {
                    entity.Release(owner);
                }
                buffer.Clear();
            }
        }
    }
}
