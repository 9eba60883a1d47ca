// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System.Collections.Generic;

namespace Entitas {

    /// <summary>
    /// Gathers entities from group changes until they are cleared.
    /// </summary>
    public interface ICollector {

        int count { get; }

        void Activate();
        void Deactivate();
        void ClearCollectedEntities();

        /// <summary>
        /// The collected entities, each cast to TCast.
        /// </summary>
        List<TCast> GetCollectedEntities<TCast>() where TCast : class;
    }

    public interface ICollector<TEntity> : ICollector where TEntity : class, IEntity {

        IEnumerable<TEntity> collectedEntities { get; }
    }
}
