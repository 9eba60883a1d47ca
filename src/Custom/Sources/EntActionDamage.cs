/*
 * Entity action that queues damage by adding Value to any pending DamageComp; for example, pending
 * 2 plus Value 3 gives 5. Entities without HealthComp, and values under 0.0001, are ignored.
 */
namespace Custom.Sources
{
    public class EntActionDamage : IEntityAction
    {
        public float Value;


        public void Act(GameCEntity ent)
        {
            if (Value < 0.0001)
            {
                return;
            }

            if (!ent.hasHealthComp)
            {
                return;
            }

            float damage = ent.hasDamageComp ? ent.damageComp.Value : 0;
            ent.ReplaceDamageComp(Value + damage);
        }
    }
}
