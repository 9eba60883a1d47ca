/*
 * Entity action that branches on a boolean condition. It evaluates _conditions against the shared
 * Contexts and the entity, then runs either the _onTrue list or the _onFalse list on that entity,
 * never both.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Custom.Sources
{
    public class EntActionConditional : IEntityAction
    {
        [SerializeField] private IEntGetT<bool, Contexts, GameCEntity> _conditions;
        [SerializeField] private List<IEntityAction> _onTrue = new List<IEntityAction>();
        [SerializeField] private List<IEntityAction> _onFalse = new List<IEntityAction>();


        public void Act(GameCEntity entity)
        {
            var result = _conditions.Get(Contexts.sharedInstance, entity);
            if (result)
            {
                _onTrue.Run(entity);
                return;
            }

            _onFalse.Run(entity);
        }
    }
}
