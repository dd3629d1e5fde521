/*
 * Tests the Transform helpers. Name lookup prefers a direct child, substring collection gathers
 * descendants in depth-first order, and a parent can be moved or turned while its children keep
 * their world pose and order.
 */
using DrateRio.Helper;
using UnityEngine;
using Xunit;
using static DrateRio.Tests.Scene;

namespace DrateRio.Tests
{
    public class TransformHelperTests
    {
        [Fact]
        public void FindChildByNamePrefersADirectChild()
        {
            Transform root = new GameObject("Root").transform;
            Transform a = Node("A", root);
            Transform deepTarget = Node("Target", Node("X", a));
            Transform target = Node("Target", root);

            // Both Targets exist below root. The direct child wins over the one under A and X,
            // though that one was added first.
            Assert.Same(target, root.FindChildByName("Target"));
            Assert.Same(deepTarget, a.FindChildByName("Target"));
            Assert.Null(root.FindChildByName("None"));
        }

        [Fact]
        public void FindChildListBySubNameCollectsDescendantsDepthFirst()
        {
            Transform root = new GameObject("Arm Root").transform;
            Transform left = Node("Arm L", root);
            Transform hand = Node("Arm L Hand", left);
            Node("arm lower", root);
            Transform right = Node("Arm R", Node("Body", root));

            // Only names containing "Arm" count, so the root itself and the lower-case "arm lower"
            // are left out. Arm L Hand comes before Arm R because Arm L's subtree is walked first.
            Assert.Equal(new[] { left, hand, right }, root.FindChildListBySubName("Arm"));
            Assert.Equal(new[] { left, hand, right }, root.FindChildListBySubName_List("Arm"));
        }

        [Fact]
        public void ChangePositionAndRotationLeaveTheChildrenInPlace()
        {
            Transform parent = new GameObject("Parent").transform;
            Transform first = Node("First", parent);
            Transform second = Node("Second", parent);
            first.position = new Vector3(1, 0, 0);
            second.position = new Vector3(0, 2, 0);
            second.rotation = TurnX;

            parent.ChangePosition(new Vector3(5, 0, 0));
            parent.ChangeRotation(TurnY);

            // The parent moved to (5, 0, 0) and turned, yet first and second keep the world poses
            // set before.
            Near(new Vector3(5, 0, 0), parent.position);
            Near(TurnY, parent.rotation);
            Near(new Vector3(1, 0, 0), first.position);
            Near(new Vector3(0, 2, 0), second.position);
            Near(TurnX, second.rotation);
            Assert.Same(first, parent.GetChild(0));
            Assert.Same(second, parent.GetChild(1));
        }
    }
}
