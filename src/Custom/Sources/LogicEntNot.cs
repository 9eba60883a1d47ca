/*
 * Condition that inverts the result of its single provider for the same contexts and entity.
 */
using UnityEngine;

namespace Custom.Sources
{
    public class LogicEntNot : IEntGetT<bool, Contexts, GameCEntity>
    {
        [SerializeField] private IEntGetT<bool, Contexts, GameCEntity> _provider;


        public bool Get(Contexts contexts, GameCEntity ent)
        {
            return !_provider.Get(contexts, ent);
        }
    }
}
