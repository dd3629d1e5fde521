using DrateRio.GarbeRex;
using UnityEngine;
using Xunit;

namespace DrateRio.Tests
{
    public class QuaternionExtendTests
    {
        [Fact]
        public void FromTimesRotateValueGivesTo()
        {
            var from = new Quaternion(0, 0.7071068f, 0, 0.7071068f);
            var to = new Quaternion(0.5f, 0.5f, 0.5f, 0.5f);

            Quaternion result = from * QuaternionExtend.RotateValue(from, to);

            Assert.Equal(to.x, result.x, 4);
            Assert.Equal(to.y, result.y, 4);
            Assert.Equal(to.z, result.z, 4);
            Assert.Equal(to.w, result.w, 4);
        }
    }
}
