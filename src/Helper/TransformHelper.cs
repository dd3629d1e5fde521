/*
 * Extension methods that find descendants of a Transform by exact name or by part of a name, and
 * that move or rotate a Transform without moving its children. FindChildByName checks the direct
 * children first, then searches each branch depth-first. The substring search records every match
 * under the root. ChangePosition and ChangeRotation detach the children, change the parent, then
 * reattach the children.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DrateRio.Helper
{
    /// <summary>
    /// 用于Transform节点的扩展
    /// </summary>
    public static class TransformHelper
    {
        #region 重要函数

        /// <summary>
        /// 根据节点名称查找节点
        /// </summary>
        public static Transform FindChildByName(this Transform currentTF, string childName)
        {
            // Transform.Find only looks at direct children here, and it treats a "/" in the name
            // as a path.
            Transform result = currentTF.Find(childName);
            if (result != null)
            {
                return result;
            }

            // Children are searched in index order, and each branch is searched fully before the
            // next. The first hit wins.
            for (int i = 0; i < currentTF.childCount; i++)
            {
                result = currentTF.GetChild(i).FindChildByName(childName);
                if (result != null)
                {
                    return result;
                }
            }

            return null;

        }

        /// <summary>
        /// 根据部分名字来找到要寻找的节点 并放到列表里面返回
        /// </summary>
        public static List<Transform> FindChildListBySubName_List(this Transform currentTF , string childName)
        {
            List<Transform> transforms = new List<Transform>();
            FindChildListBySubName_recursion(currentTF, childName, transforms);
            return transforms;
        }

        /// <summary>
        /// 根据部分名字来找到要寻找的节点 并放到数组里面返回，数组形式
        /// </summary>
        public static Transform[] FindChildListBySubName(this Transform currentTF, string childName)
        {
            List<Transform> transforms = new List<Transform>();
            FindChildListBySubName_recursion(currentTF, childName, transforms);
            return transforms.ToArray();
        }

        /// <summary>
        /// 根据子名称递归查找并存储到list的方法
        /// </summary>
        private static void FindChildListBySubName_recursion(Transform currentTF, string childName, List<Transform> transformList)
        {
            int count = currentTF.childCount;
            for (int i = 0; i < count; i++)
            {
                Transform child = currentTF.GetChild(i);
                // The match is a case-sensitive substring test. The starting Transform itself is
                // never tested.
                if (child.name.Contains(childName))
                {
                    transformList.Add(child);
                }

                // The search continues below a matching child, so nested matches are added after
                // their parent, in depth-first order.
                FindChildListBySubName_recursion(child, childName, transformList);
            }
        }

        /// <summary>
        /// 改变物体的位置，但是方便它子节点绑定
        /// </summary>
        public static void ChangePosition(this Transform transform, Vector3 position)
        {
            //子节点记录
            List<Transform> childList = new List<Transform>();
            // Detaching moves the next child to index 0, so taking child 0 until none remain goes
            // through them all in their original order.
            while (transform.childCount > 0)
            {
                Transform tf = transform.GetChild(0);
                // SetParent(null) keeps each child's world pose, so the child stays where it is
                // while the parent moves.
                tf.SetParent(null);
                childList.Add(tf);
            }
            //修改位置
            transform.position = position;
            //还原
            for (int i = 0; i < childList.Count; i++)
            {
                // Reattaching also keeps the world pose, so the children end up at their old world
                // positions under the moved parent, in the same order.
                childList[i].SetParent(transform);
            }
        }

        /// <summary>
        /// 改变物体的旋转，但是方便它子节点绑定
        /// </summary>
        public static void ChangeRotation(this Transform transform, Quaternion rotation)
        {
            //子节点记录
            List<Transform> childList = new List<Transform>();
            while (transform.childCount > 0)
            {
                Transform tf = transform.GetChild(0);
                tf.SetParent(null);
                childList.Add(tf);
            }
            //修改旋转
            transform.rotation = rotation;
            //还原
            for (int i = 0; i < childList.Count; i++)
            {
                // As in ChangePosition, the children are reattached after the change, so they keep
                // their world rotation instead of turning with the parent.
                childList[i].SetParent(transform);
            }
        }
        #endregion
    }
}
