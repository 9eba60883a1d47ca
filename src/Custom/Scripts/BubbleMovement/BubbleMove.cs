/*
 * Bobs the object up and down: each frame, local y becomes sin(offset + time) × _strength,
 * swinging between -_strength and +_strength, while x and z stay put.
 */
using UnityEngine;

namespace Custom.Scripts.BubbleMovement
{
    public class BubbleMove : MonoBehaviour
    {
        private float _timeOffset;

        [SerializeField]
        private float _strength = 1f;

        public void Awake()
        {
            // A random phase in [0, 4) seconds keeps several bubbles from moving in step.
            _timeOffset = Random.Range(0f, 4f);
        }

        public void Update()
        {
            var trans = transform;
            var localPos = trans.localPosition;
            trans.localPosition = new Vector3(localPos.x, Mathf.Sin(_timeOffset + Time.time) * _strength, localPos.z);
        }
    }
}
