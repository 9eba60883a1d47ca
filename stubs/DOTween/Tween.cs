// Stand-in for DOTween (DG.Tweening; not served by any registry): a linear move of a transform,
// stepped by the engine stand-in's frame loop.
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>A running move; it ends exactly at its target, or when the transform is destroyed.</summary>
    public sealed class Tween
    {
        private readonly Transform _target;
        private readonly Vector3 _start;
        private readonly Vector3 _end;
        private readonly float _duration;
        private float _elapsed;

        internal Tween(Transform target, Vector3 end, float duration)
        {
            _target = target;
            _start = target.position;
            _end = end;
            _duration = duration;
            Engine.AddTween(Step);
        }

        /// <summary>Moves for one frame; false once done.</summary>
        private bool Step(float deltaTime)
        {
            if (!_target)
            {
                return false;
            }
            _elapsed += deltaTime;
            if (_elapsed >= _duration)
            {
                _target.position = _end;
                return false;
            }
            _target.position = _start + (_end - _start) * (_elapsed / _duration);
            return true;
        }
    }

    public static class ShortcutExtensions
    {
        /// <summary>Moves the transform's world position linearly to endValue over duration seconds.</summary>
        public static Tween DOMove(this Transform target, Vector3 endValue, float duration)
        {
            return new Tween(target, endValue, duration);
        }
    }
}
