/*
 * Places small colored spheres in the scene to mark points, all under one shared parent object.
 * The parent is created lazily the first time it is needed. Clear destroys the parent and its
 * spheres, and the next Show call creates a new one.
 */
using UnityEngine;

namespace DrateRio.Helper
{
    /// <summary>
    /// 节点的显示
    /// </summary>
    public static class PositionShowHelper  
    {
        #region 属性

        private static Transform m_PositionShowRoot ;
        /// <summary>
        /// 用于节点显示的主节点
        /// </summary>
        public static Transform PositionShowRoot
        {
            get
            {
                // A destroyed root compares equal to null under Unity rules, so a new root is made
                // in that case too.
                if(m_PositionShowRoot!=null)
                {
                    return m_PositionShowRoot;
                }

                GameObject gameObject = new GameObject("PositionShow");
                m_PositionShowRoot = gameObject.transform;
                return m_PositionShowRoot;
            }
        }
        #endregion

        #region 重要函数
        /// <summary>
        /// 清除用于显示的节点
        /// 整个节点都会被删除
        /// </summary>
        public static void Clear()
        {
            if(m_PositionShowRoot!=null)
            {
                // Destroying the root also destroys every marker parented under it.
                MonoBehaviour.Destroy(m_PositionShowRoot.gameObject);
            }
            // The field is reset so the next access builds a fresh root.
            m_PositionShowRoot = null;
        }

        /// <summary>
        /// 如何在场景中显示位置，非常建议使用！！！
        /// </summary>
        public static void Show(this Vector3 position , Color color,float scale = 0.004f)
        {
            Transform tf = GameObject.CreatePrimitive(PrimitiveType.Sphere).transform;
            tf.position = position;
            tf.localScale = new Vector3(scale, scale, scale);
            tf.gameObject.layer = 2;
            tf.SetParent(PositionShowRoot);
            // Reading .material gives each sphere its own material instance, so setting one
            // marker's color leaves the others unchanged.
            tf.GetComponent<MeshRenderer>().material.color = color;
            // The sphere's collider is removed, so the marker takes part in no physics.
            GameObject.Destroy(tf.GetComponent<Collider>());
        }
        #endregion
    }
}
