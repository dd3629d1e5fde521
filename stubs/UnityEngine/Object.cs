// Stands in for the Unity engine, which is not on these machines: Object, Component and the components that src/ uses.

namespace UnityEngine
{
    /// <summary>
    /// Base of every engine object. A destroyed object compares equal to null, as in Unity.
    /// </summary>
    public class Object
    {
        private string m_Name;
        private bool m_Destroyed;

        /// <summary>
        /// The object's name.
        /// </summary>
        public virtual string name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// Destroys the object at once (Unity waits for the end of the frame).
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj)
            {
                obj.OnDestroy();
            }
        }

        /// <summary>
        /// Marks the object destroyed; subclasses also let go of what they hold.
        /// </summary>
        internal virtual void OnDestroy()
        {
            m_Destroyed = true;
        }

        public static implicit operator bool(Object obj)
        {
            return !ReferenceEquals(obj, null) && !obj.m_Destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            if (!a || !b)
            {
                return !a && !b;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object obj ? this == obj : other == null && !this;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// A part of a GameObject; its name is its GameObject's.
    /// </summary>
    public class Component : Object
    {
        /// <summary>
        /// The GameObject that holds this component.
        /// </summary>
        public GameObject gameObject { get; internal set; }

        /// <summary>
        /// The Transform of this component's GameObject.
        /// </summary>
        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        /// <summary>
        /// The GameObject's first component that is a T, else null.
        /// </summary>
        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        internal override void OnDestroy()
        {
            gameObject.components.Remove(this);
            base.OnDestroy();
        }
    }

    /// <summary>
    /// Base of the game's scripts.
    /// </summary>
    public class MonoBehaviour : Component
    {
    }

    /// <summary>
    /// A physics collider.
    /// </summary>
    public class Collider : Component
    {
    }

    /// <summary>
    /// Draws a mesh with its material.
    /// </summary>
    public class MeshRenderer : Component
    {
        /// <summary>
        /// This renderer's own material.
        /// </summary>
        public Material material { get; set; }
    }

    /// <summary>
    /// How a surface is drawn.
    /// </summary>
    public class Material
    {
        /// <summary>
        /// The main colour.
        /// </summary>
        public Color color { get; set; }
    }

    /// <summary>
    /// The primitive shapes that GameObject.CreatePrimitive makes.
    /// </summary>
    public enum PrimitiveType
    {
        Sphere = 0,
    }
}
