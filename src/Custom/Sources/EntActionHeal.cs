/*
 * Entity action that queues healing by adding Value to any pending HealComp for HealSystem to
 * apply. Entities without HealthComp, and values under 0.0001, are ignored.
 */
namespace Custom.Sources
{
    public class EntActionHeal : IEntityAction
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

            float heal = ent.hasHealComp ? ent.healComp.Value : 0;
            ent.ReplaceHealComp(Value + heal);
        }
    }
}
