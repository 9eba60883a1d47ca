/*
 * Checks how damage and heal queued on an entity are applied in the next frame: the amounts of one
 * frame are summed, the damage-receive actions run, deadly damage destroys, and tiny, negative or
 * health-less cases change nothing.
 */
using Custom.Sources;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class KitHealthTests : KitTest
    {
        [Fact]
        public void HitsAndHealsOfAFrameAddUpThenAreCleared()
        {
            Start();
            var ent = Game.CreateEntity();
            ent.AddHealthComp(10);
            ent.AddOnDamageReceiveActions(Actions(new EntActionHeal { Value = 1 }));
            new EntActionDamage { Value = 3 }.Act(ent);
            new EntActionDamage { Value = 2 }.Act(ent);
            new EntActionHeal { Value = 2 }.Act(ent);

            Engine.Frame(0.01f);
            // 10 - (3 + 2) + 2, and the damage action's heal of 1 in the same frame.
            Assert.Equal(8, ent.healthComp.Value);
            Assert.False(ent.hasDamageComp || ent.hasHealComp);

            // The components are gone, so a second frame changes nothing.
            Engine.Frame(0.01f);
            Assert.Equal(8, ent.healthComp.Value);
        }

        [Fact]
        public void DeadlyDamageDestroysWithoutDamageActions()
        {
            Start();
            var ent = Game.CreateEntity();
            ent.AddHealthComp(10);
            ent.AddOnDamageReceiveActions(Actions(Log("hurt")));
            new EntActionDamage { Value = 12 }.Act(ent);

            // Damage of 12 against 10 health destroys the entity without running its
            // damage-receive actions.
            Assert.DoesNotContain("hurt", Printed(() => Engine.Frame(0.01f)));
            Assert.False(ent.isEnabled);
        }

        [Fact]
        public void TinyOrNegativeAmountsAndEntitiesWithoutHealthAreLeftAlone()
        {
            Start();
            var ent = Game.CreateEntity();
            ent.AddHealthComp(10);
            new EntActionDamage { Value = -5 }.Act(ent);
            new EntActionHeal { Value = 0.00001f }.Act(ent);
            Assert.False(ent.hasDamageComp || ent.hasHealComp);
            var noHealth = Game.CreateEntity();
            new EntActionDamage { Value = 5 }.Act(noHealth);
            new EntActionHeal { Value = 5 }.Act(noHealth);
            Assert.False(noHealth.hasDamageComp || noHealth.hasHealComp);

            // Negative components added directly, past the actions' checks, are still ignored by
            // the frame.
            ent.AddDamageComp(-5);
            ent.AddHealComp(-5);
            Engine.Frame(0.01f);
            Assert.Equal(10, ent.healthComp.Value);
        }
    }
}
