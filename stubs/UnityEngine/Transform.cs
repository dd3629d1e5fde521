// Stands in for the Unity engine, which is not on these machines: Transform, a real parent/child hierarchy.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Place, turn and scale of a GameObject, and its place in the hierarchy. World position and
    /// rotation are derived through the parents; scale does not enter them here.
    /// </summary>
    public class Transform : Component
    {
        private readonly List<Transform> m_Children = new List<Transform>();
        private Transform m_Parent;
        private Vector3 m_LocalPosition;
        private Quaternion m_LocalRotation = Quaternion.identity;

        internal Transform()
        {
        }

        /// <summary>
        /// World position: the parent's position plus the parent's rotation applied to the local position.
        /// </summary>
        public Vector3 position
        {
            get { return m_Parent == null ? m_LocalPosition : m_Parent.position + m_Parent.rotation * m_LocalPosition; }
            set { m_LocalPosition = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * (value - m_Parent.position); }
        }

        /// <summary>
        /// World rotation: the parent's rotation times the local rotation.
        /// </summary>
        public Quaternion rotation
        {
            get { return m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
            set { m_LocalRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
        }

        /// <summary>
        /// Scale relative to the parent.
        /// </summary>
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        /// <summary>
        /// How many direct children there are.
        /// </summary>
        public int childCount
        {
            get { return m_Children.Count; }
        }

        /// <summary>
        /// The direct child at that sibling index.
        /// </summary>
        public Transform GetChild(int index)
        {
            return m_Children[index];
        }

        /// <summary>
        /// The first direct child of that name, else null.
        /// </summary>
        public Transform Find(string n)
        {
            return m_Children.Find(child => child.name == n);
        }

        /// <summary>
        /// Moves under parent as its last child, keeping world position and rotation; null makes a root.
        /// </summary>
        public void SetParent(Transform parent)
        {
            Vector3 worldPosition = position;
            Quaternion worldRotation = rotation;
            if (m_Parent != null)
            {
                m_Parent.m_Children.Remove(this);
            }
            m_Parent = parent;
            if (parent != null)
            {
                parent.m_Children.Add(this);
            }
            position = worldPosition;
            rotation = worldRotation;
        }
    }
}
