// Stands in for the Unity engine, which is not on these machines: GameObject.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// An object in the scene: a Transform and the components added to it.
    /// </summary>
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        /// <summary>
        /// A new root object at the origin, with identity rotation and scale one.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = Add(new Transform());
        }

        /// <summary>
        /// The object's Transform.
        /// </summary>
        public Transform transform { get; }

        /// <summary>
        /// The layer the object is on.
        /// </summary>
        public int layer { get; set; }

        /// <summary>
        /// The first component that is a T, else null.
        /// </summary>
        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default(T);
        }

        /// <summary>
        /// A GameObject named after the type, with a MeshRenderer that has its own Material, and a Collider.
        /// </summary>
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject gameObject = new GameObject(type.ToString());
            gameObject.Add(new MeshRenderer()).material = new Material();
            gameObject.Add(new Collider());
            return gameObject;
        }

        private T Add<T>(T component) where T : Component
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Leaves the parent; the children and components go with it.
        /// </summary>
        internal override void OnDestroy()
        {
            transform.SetParent(null);
            for (int i = transform.childCount - 1; i >= 0; i--)
            {
                Destroy(transform.GetChild(i).gameObject);
            }
            for (int i = components.Count - 1; i >= 0; i--)
            {
                components[i].OnDestroy();
            }
            base.OnDestroy();
        }
    }
}
