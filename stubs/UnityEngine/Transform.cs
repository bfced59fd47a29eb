// Stand-in for the engine's UnityEngine.Transform and RectTransform: a position, rotation and scale
// relative to the parent.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        Transform parentTransform;
        readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }

        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Vector3 localScale { get; set; } = Vector3.one;

        public Transform parent
        {
            get { return parentTransform; }
            set { SetParent(value); }
        }

        /// <summary>
        /// Local position, rotation and scale are kept as they are, so the world pose can change.
        /// Unity's SetParent(Transform) keeps the world pose by default and recomputes the local
        /// values.
        /// </summary>
        public void SetParent(Transform newParent)
        {
            parentTransform?.children.Remove(this);
            parentTransform = newParent;
            newParent?.children.Add(this);
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
            set { localPosition = parentTransform == null ? value : parentTransform.worldToLocalMatrix.MultiplyPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
            set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        public Matrix4x4 localToWorldMatrix
        {
            get
            {
                var local = Matrix4x4.TRS(localPosition, localRotation, localScale);
                return parentTransform == null ? local : parentTransform.localToWorldMatrix * local;
            }
        }

        public Matrix4x4 worldToLocalMatrix
        {
            get { return localToWorldMatrix.inverse; }
        }

        public Vector3 TransformPoint(Vector3 p)
        {
            return localToWorldMatrix.MultiplyPoint(p);
        }

        public Vector3 TransformDirection(Vector3 direction)
        {
            return rotation * direction;
        }

        internal void CopyFrom(Transform other)
        {
            localPosition = other.localPosition;
            localRotation = other.localRotation;
            localScale = other.localScale;
            if (other.parentTransform != null)
                SetParent(other.parentTransform);
        }
    }

    public sealed class RectTransform : Transform
    {
        public enum Axis
        {
        }

        public delegate void ReapplyDrivenProperties(RectTransform driven);
    }
}
