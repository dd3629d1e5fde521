/*
 * Reads and writes the world position, world rotation and local scale of named skeleton bones
 * under a character GameObject. Each accessor builds a search name from the BoneType and finds the
 * first matching descendant through TransformHelper.FindChildByName. Every call repeats the full
 * hierarchy search. If no bone matches, the getters fall back to the root's own value and the
 * setters do nothing, and both log a warning.
 */
using UnityEngine;

namespace DrateRio.Helper
{
    /// <summary>
    /// 角色的骨骼帮助类型
    /// </summary> 
    public static class BoneHelper
    {
        #region 核心功能 
        /// <summary>
        /// 根据游戏对象获得角色的骨骼点Transform
        /// </summary>
        public static Transform GetBoneTransformByType(this GameObject gameObject, BoneType type)
        {
            if (gameObject == null)
            {
                // A null object logs an error and returns null, so the accessors below see no
                // bone.
                Debug.LogError("查找对象为空");
                return null;
            }

            string TransformName = "";
            // Eyeball bones are searched under their exact enum names. Every other type has its
            // underscores swapped for spaces, so Bip001_L_Hand becomes "Bip001 L Hand".
            if (type == BoneType.L_Eyeball || type == BoneType.R_Eyeball)
            {
                TransformName = type.ToString(); 
            }
            else
            {
                TransformName = type.ToString().Replace('_', ' ');
            }
            // The search is depth-first, so the first Transform with this exact name wins, and it
            // may be the root's direct child.
            return gameObject.transform.FindChildByName(TransformName);
        }

        /// <summary>
        /// 获取骨骼点的世界位置
        /// </summary>
        public static Vector3 GetBonePosition(this GameObject root, BoneType type)
        {
            Transform Bone = root.GetBoneTransformByType(type);
            // The check uses Unity's object truthiness, so a missing bone and a destroyed one both
            // fall through to the fallback.
            if (Bone)
            {
                return Bone.position;
            }
            Debug.LogWarning("Can not find this bone");
            // When the bone is absent, the root's world position is returned. Callers cannot tell
            // this fallback apart from a real bone sitting at the root.
            return root.transform.position;
        }

        /// <summary>
        /// 获得骨骼点的世界旋转
        /// </summary>
        public static Quaternion GetBoneRotation(this GameObject root, BoneType type)
        {
            Transform Bone = root.GetBoneTransformByType(type);
            if (Bone)
            {
                return Bone.rotation;
            }
            Debug.LogWarning("Can not find this bone");
            return root.transform.rotation;

        }

        /// <summary>
        /// 获得骨骼点的缩放值
        /// </summary>
        public static Vector3 GetBoneScale(this GameObject root, BoneType type)
        {
            Transform Bone = root.GetBoneTransformByType(type);
            if (Bone)
            {
                // This returns local scale, not world scale, and so does the fallback below.
                // Position and rotation, by contrast, are world values.
                return Bone.localScale;
            }
            Debug.LogWarning("Can not find this bone");
            return root.transform.localScale;
        }

        /// <summary>
        /// 设置骨骼点的世界位置
        /// </summary>
        public static void SetBonePosition(this GameObject root, BoneType type, Vector3 pos)
        {
            Transform Bone = root.GetBoneTransformByType(type);
            if (Bone)
            {
                // Setting the world position moves every descendant of the bone along with it.
                Bone.position = pos;
                return;
            }
            Debug.LogWarning("Can not find this bone");
        }

        /// <summary>
        ///  设置骨骼点的世界旋转
        /// </summary>
        public static void SetBoneRotation(this GameObject root, BoneType type, Quaternion qua)
        {
            Transform Bone = root.GetBoneTransformByType(type);
            if (Bone)
            {
                Bone.rotation = qua;
                return;
            }
            Debug.LogWarning("Can not find this bone");
        }

        /// <summary>
        /// 设置骨骼点的缩放值
        /// </summary>
        public static void SetBoneScale(this GameObject root, BoneType type, Vector3 scale)
        {
            Transform Bone = root.GetBoneTransformByType(type);
            if (Bone)
            {
                Bone.localScale = scale;
                return;
            }
            Debug.LogWarning("Can not find this bone");
        }
        #endregion
    }
}
