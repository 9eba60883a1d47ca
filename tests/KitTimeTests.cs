/*
 * Checks the tick clock and the per-tick countdowns built on it: timers, lifetimes and
 * invincibility.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
    public class KitTimeTests : KitTest
    {
        [Fact]
        public void TicksDropTheRemainderAndLastOneFrame()
        {
            Start();
            Engine.Frame(Tick);
            // Only the change from this count is checked, after one frame of exactly Tick.
            var count = Game.tickComp.Count;

            // 0.07 s frames: a tick on every second frame, the 0.04 s over each time dropped.
            for (var i = 0; i < 6; i++)
                Engine.Frame(0.07f);

            Assert.Equal(count + 3, Game.tickComp.Count);
            Assert.False(Game.tickComp.Value);
        }

        [Fact]
        public void TimerCallsBackOnceThenGoes()
        {
            Start();
            var calls = 0;
            var timer = Game.CreateEntity();
            timer.AddTimerComp(0.25f, 0.25f, () => calls++);

            Engine.Frame(0.01f);
            Engine.Frame(0.01f);
            // The countdown follows ticks, not the 0.01 s frame time: four such frames reach the
            // 0.25 s timer.
            Assert.Equal(0, calls);
            Assert.True(timer.isEnabled);

            Engine.Frame(0.01f);
            Engine.Frame(0.01f);
            Assert.Equal(1, calls);
            // After its one call the timer entity is destroyed.
            Assert.False(timer.isEnabled);

            var silent = Game.CreateEntity();
            silent.AddTimerComp(0, 0, null);
            Engine.Frame(0.01f);
            // A zero timer with no callback is removed without calling anything.
            Assert.False(silent.isEnabled);
        }

        [Fact]
        public void LifetimeAndInvincibilityRunOutByATickPerFrame()
        {
            Start();
            var mortal = Game.CreateEntity();
            mortal.AddLifetimeComp(0.25f);
            var shielded = Game.CreateEntity();
            shielded.AddInvincibleComp(0.25f);

            Engine.Frame(0.01f);
            Engine.Frame(0.01f);
            // Two frames take 0.2 off 0.25, and the same holds for both countdowns.
            Assert.Equal(0.05f, mortal.lifetimeComp.SecondsLeft, 4);
            Assert.Equal(0.05f, shielded.invincibleComp.SecondsLeft, 4);

            Engine.Frame(0.01f);
            Assert.False(mortal.isEnabled);
            // Running out ends invincibility by removing the component, but ends a lifetime by
            // destroying the entity.
            Assert.False(shielded.hasInvincibleComp);
            Assert.True(shielded.isEnabled);
        }
    }
}
