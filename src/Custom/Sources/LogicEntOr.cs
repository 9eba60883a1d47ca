/*
 * Condition that is true when any provider is true. Providers are checked in list order, and
 * checking stops at the first true, so later providers are not evaluated; an empty list gives
 * false.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Custom.Sources
{
    public class LogicEntOr : IEntGetT<bool, Contexts, GameCEntity>
    {
        [SerializeField] private List<IEntGetT<bool, Contexts, GameCEntity>> _providers =
            new List<IEntGetT<bool, Contexts, GameCEntity>>();


        public bool Get(Contexts contexts, GameCEntity ent)
        {
            for (int i = 0, size = _providers.Count; i < size; i++)
            {
                if (_providers[i].Get(contexts, ent))
                    return true;
            }

            return false;
        }
    }
}
