/*
 * Condition that is true only when every provider is true. Providers are checked in list order,
 * and checking stops at the first false; an empty list gives true.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Custom.Sources
{
    public class LogicEntAnd : IEntGetT<bool, Contexts, GameCEntity>
    {
        [SerializeField] private List<IEntGetT<bool, Contexts, GameCEntity>> _providers =
            new List<IEntGetT<bool, Contexts, GameCEntity>>();


        public bool Get(Contexts contexts, GameCEntity ent)
        {
            for (int i = 0, size = _providers.Count; i < size; i++)
            {
                if (!_providers[i].Get(contexts, ent))
                    return false;
            }
            
            return true;
        }
    }
}
