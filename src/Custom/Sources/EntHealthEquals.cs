/*
 * Condition that is true when the entity has HealthComp and its health is within 1e-6 of _value.
 * An entity without HealthComp gives false.
 */
using System;
using UnityEngine;

namespace Custom.Sources
{
    public class EntHealthEquals : IEntGetT<bool, Contexts, GameCEntity>
    {
        [SerializeField] private float _value;


        public bool Get(Contexts contexts, GameCEntity ent)
        {
            if (!ent.hasHealthComp)
            {
                return false;
            }

            return Math.Abs(ent.healthComp.Value - _value) < 1e-6f;
        }
    }
}
