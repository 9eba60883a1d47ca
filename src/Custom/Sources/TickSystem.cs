/*
 * Turns frame time into fixed ticks. Execute adds frame time and, once a tick's worth has built
 * up, raises the tick flag and increments the count; Cleanup lowers the flag, so the flag is true
 * for one frame.
 */
using Entitas;
using UnityEngine;

namespace Custom.Sources
{
    public class TickSystem : IExecuteSystem, ICleanupSystem
    {
        private GameCContext _gameContext;

        public TickSystem(GameCContext gameContext)
        {
            _gameContext = gameContext;
        }

        public void Execute()
        {
            _gameContext.tickComp.DeltaPassed += Time.deltaTime;
            if (_gameContext.tickComp.DeltaPassed >= _gameContext.tickComp.SecondsPerTick)
            {
                // Resetting to 0 drops the remainder. With 0.1 s ticks and 0.03 s frames, the
                // fourth frame reaches 0.12 and the extra 0.02 is lost.
                _gameContext.tickComp.DeltaPassed = 0;
                _gameContext.tickComp.Value = true;
                _gameContext.tickComp.Count++;
            }
        }

        public void Cleanup()
        {
            if (_gameContext.tickCompEntity == null)
                return;
            _gameContext.tickComp.Value = false;
        }
    }
}
