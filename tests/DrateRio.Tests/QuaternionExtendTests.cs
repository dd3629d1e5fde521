/*
 * Checks that TurnY times RotateValue(TurnY, to) comes back to to, within float error.
 */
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
            var to = new Quaternion(0.5f, 0.5f, 0.5f, 0.5f);

            Scene.Near(to, Scene.TurnY * QuaternionExtend.RotateValue(Scene.TurnY, to));
        }
    }
}
