using UnityEngine;
using Xunit;

namespace DrateRio.Tests
{
    /// <summary>
    /// Builds hierarchies for the tests and compares poses within float error.
    /// </summary>
    internal static class Scene
    {
        /// <summary>
        /// 90 degrees about y: (0, 0, 1) turns to (1, 0, 0).
        /// </summary>
        public static readonly Quaternion TurnY = new Quaternion(0, 0.7071068f, 0, 0.7071068f);

        /// <summary>
        /// 90 degrees about x.
        /// </summary>
        public static readonly Quaternion TurnX = new Quaternion(0.7071068f, 0, 0, 0.7071068f);

        public static Transform Node(string name, Transform parent)
        {
            Transform tf = new GameObject(name).transform;
            tf.SetParent(parent);
            return tf;
        }

        public static void Near(Vector3 expected, Vector3 actual)
        {
            Assert.Equal(expected.x, actual.x, 0.0001f);
            Assert.Equal(expected.y, actual.y, 0.0001f);
            Assert.Equal(expected.z, actual.z, 0.0001f);
        }

        public static void Near(Quaternion expected, Quaternion actual)
        {
            Assert.Equal(expected.x, actual.x, 0.0001f);
            Assert.Equal(expected.y, actual.y, 0.0001f);
            Assert.Equal(expected.z, actual.z, 0.0001f);
            Assert.Equal(expected.w, actual.w, 0.0001f);
        }
    }
}
