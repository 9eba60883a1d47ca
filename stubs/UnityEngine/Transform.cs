// Stand-in for the Unity engine (not served by any registry): Transform, position and scale in a
// parent-child tree (no rotation).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// World position = parent position + parent lossyScale * localPosition, component-wise.
    /// </summary>
    public class Transform : Component
    {
        private readonly List<Transform> _children = new List<Transform>();
        private Vector3 _localPosition;
        private Vector3 _localScale = Vector3.one;
        private Transform _parent;

        public Vector3 localPosition
        {
            get { return _localPosition; }
            set { _localPosition = value; }
        }

        public Vector3 localScale
        {
            get { return _localScale; }
            set { _localScale = value; }
        }

        public Vector3 lossyScale
        {
            get { return _parent == null ? _localScale : Multiply(_parent.lossyScale, _localScale); }
        }

        public Vector3 position
        {
            get
            {
                if (_parent == null)
                {
                    return _localPosition;
                }
                return _parent.position + Multiply(_parent.lossyScale, _localPosition);
            }
            set
            {
                _localPosition = _parent == null
                    ? value
                    : Divide(value - _parent.position, _parent.lossyScale);
            }
        }

        public Transform parent
        {
            get { return _parent; }
        }

        public int childCount
        {
            get { return _children.Count; }
        }

        public Transform GetChild(int index)
        {
            // An index outside 0..childCount-1 throws the list's ArgumentOutOfRangeException in
            // this stub, where Unity throws a UnityException instead.
            return _children[index];
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        /// <summary>
        /// With worldPositionStays the world position and scale are kept, otherwise the local
        /// ones. A null parent makes the object a scene root.
        /// </summary>
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            for (Transform t = parent; t != null; t = t._parent)
            {
                if (t == this)
                {
                    throw new InvalidOperationException($"'{name}' can't become a child of its own descendant.");
                }
            }
            var before = Engine.CaptureActivity(gameObject);
            Vector3 worldPosition = position;
            Vector3 worldScale = lossyScale;

            _parent?._children.Remove(this);
            _parent = parent;
            _parent?._children.Add(this);

            if (worldPositionStays)
            {
                position = worldPosition;
                _localScale = _parent == null ? worldScale : Divide(worldScale, _parent.lossyScale);
            }
            Engine.ApplyActivity(before);
        }

        /// <summary>Takes the place of the object's old transform (AddComponent of a RectTransform).</summary>
        internal void TakeOver(Transform old)
        {
            _localPosition = old._localPosition;
            _localScale = old._localScale;
            _parent = old._parent;
            if (_parent != null)
            {
                _parent._children[_parent._children.IndexOf(old)] = this;
            }
            _children.AddRange(old._children);
            foreach (Transform child in _children)
            {
                child._parent = this;
            }
            old._children.Clear();
            old._parent = null;
        }

        /// <summary>Removes a destroyed object from its parent's children.</summary>
        internal void Detach()
        {
            _parent?._children.Remove(this);
            _parent = null;
        }

        private static Vector3 Multiply(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
        }

        private static Vector3 Divide(Vector3 a, Vector3 b)
        {
            return new Vector3(SafeDivide(a.x, b.x), SafeDivide(a.y, b.y), SafeDivide(a.z, b.z));
        }

        private static float SafeDivide(float a, float b)
        {
            return b == 0f ? 0f : a / b;
        }
    }

    /// <summary>A transform with a size, as UI elements have; its position is its centre.</summary>
    public class RectTransform : Transform
    {
        private Vector2 _sizeDelta;

        public Vector2 sizeDelta
        {
            get { return _sizeDelta; }
            set { _sizeDelta = value; }
        }

        /// <summary>
        /// Fills 4 corners in world units: 0 bottom-left, 1 top-left, 2 top-right, 3 bottom-right.
        /// </summary>
        public void GetWorldCorners(Vector3[] fourCornersArray)
        {
            // An array with fewer than four slots throws here once the first missing slot is
            // reached; Unity logs an error and fills nothing.
            Vector3 centre = position;
            Vector3 scale = lossyScale;
            // This stub takes sizeDelta as the full size and the position as the centre. In Unity,
            // sizeDelta equals the size only when the anchors meet at one point, and the corners
            // also follow the pivot and rotation.
            float halfWidth = _sizeDelta.x * scale.x / 2f;
            float halfHeight = _sizeDelta.y * scale.y / 2f;
            fourCornersArray[0] = new Vector3(centre.x - halfWidth, centre.y - halfHeight, centre.z);
            fourCornersArray[1] = new Vector3(centre.x - halfWidth, centre.y + halfHeight, centre.z);
            fourCornersArray[2] = new Vector3(centre.x + halfWidth, centre.y + halfHeight, centre.z);
            fourCornersArray[3] = new Vector3(centre.x + halfWidth, centre.y - halfHeight, centre.z);
        }
    }
}
