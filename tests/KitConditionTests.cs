/*
 * Checks the condition providers on a game entity's health, their And, Or and Not combinations,
 * the conditional action that picks a branch from them when the entity is damaged, and the string
 * index check. Private fields are filled through KitTest's Set, which takes the field name.
 */
using System.Collections.Generic;
using Custom.Sources;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class KitConditionTests : KitTest
    {
        private static IEntGetT<bool, Contexts, GameCEntity> Health(float value) =>
            Set(new EntHealthEquals(), "_value", value);

        private static IEntGetT<bool, Contexts, GameCEntity> All<T>(params IEntGetT<bool, Contexts, GameCEntity>[] conditions)
            where T : IEntGetT<bool, Contexts, GameCEntity>, new() =>
            Set(new T(), "_providers", new List<IEntGetT<bool, Contexts, GameCEntity>>(conditions));

        [Fact]
        public void ConditionsCombineOnTheEntitysHealth()
        {
            Start();
            var ent = Game.CreateEntity();
            ent.AddHealthComp(5);
            var noHealth = Game.CreateEntity();
            bool Holds(IEntGetT<bool, Contexts, GameCEntity> c) => c.Get(Contexts, ent);

            Assert.True(Holds(Health(5)));
            // The comparison is fine enough that 5.01 differs from 5, and an entity without health
            // fails even a test against 0.
            Assert.False(Holds(Health(5.01f)));
            Assert.False(Health(0).Get(Contexts, noHealth));
            Assert.True(Holds(Set(new LogicEntNot(), "_provider", Health(4))));

            // An empty And holds and an empty Or fails.
            Assert.True(Holds(All<LogicEntAnd>()));
            Assert.False(Holds(All<LogicEntAnd>(Health(5), Health(4))));
            Assert.False(Holds(All<LogicEntOr>()));
            Assert.True(Holds(All<LogicEntOr>(Health(4), Health(5))));
        }

        [Fact]
        public void ConditionalRunsOneBranchWhenItsEntityIsHit()
        {
            Start();
            var action = new EntActionConditional();
            Set(action, "_conditions", Health(6));
            Set(action, "_onTrue", Actions(new EntActionHeal { Value = 10 }));
            Set(action, "_onFalse", Actions(new EntActionDestroy()));
            var lives = Game.CreateEntity();
            lives.AddHealthComp(10);
            lives.AddOnDamageReceiveActions(Actions(action));
            var dies = Game.CreateEntity();
            dies.AddHealthComp(10);
            dies.AddOnDamageReceiveActions(Actions(action));
            new EntActionDamage { Value = 4 }.Act(lives);
            new EntActionDamage { Value = 3 }.Act(dies);

            Engine.Frame(0.01f);

            // The condition sees health after the hit: 10 - 4 = 6 matches and heals 10 to 16,
            // while 10 - 3 = 7 does not match and destroys.
            Assert.Equal(16, lives.healthComp.Value);
            Assert.False(dies.isEnabled);
        }

        [Fact]
        public void CharAtIndexIsCheckedInsideTheString()
        {
            Assert.True("cat".IsCharAtI(1, 'a'));
            Assert.False("cat".IsCharAtI(0, 'a'));
            // An index past the end throws rather than returning false.
            Assert.Throws<System.IndexOutOfRangeException>(() => "cat".IsCharAtI(3, 't'));
        }
    }
}
