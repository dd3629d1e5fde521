/*
 * Tests the markers that Show creates: spheres under a shared PositionShow root, with their
 * position, scale, layer and colour set and no Collider. It also checks that a new root is made
 * after the old one is cleared or destroyed. The root is static state, so the first test clears it
 * before counting children.
 */
using DrateRio.Helper;
using UnityEngine;
using Xunit;
using static DrateRio.Tests.Scene;

namespace DrateRio.Tests
{
    public class PositionShowHelperTests
    {
        [Fact]
        public void ShowPutsAColouredSphereUnderTheRoot()
        {
            PositionShowHelper.Clear();
            var red = new Color(1, 0, 0, 1);

            new Vector3(1, 2, 3).Show(red);
            new Vector3(0, 1, 0).Show(red, 0.5f);

            Transform root = PositionShowHelper.PositionShowRoot;
            Transform marker = root.GetChild(0);
            Assert.Equal("PositionShow", root.name);
            Assert.Equal(2, root.childCount);
            Assert.Equal("Sphere", marker.name);
            Near(new Vector3(1, 2, 3), marker.position);
            // With no size given the marker is scaled 0.004; the second marker was given 0.5.
            Near(new Vector3(0.004f, 0.004f, 0.004f), marker.localScale);
            Near(new Vector3(0.5f, 0.5f, 0.5f), root.GetChild(1).localScale);
            Assert.Equal(2, marker.gameObject.layer);
            Assert.Equal(red, marker.GetComponent<MeshRenderer>().material.color);
            // Compared with Object's ==, which also treats a destroyed object as null.
            Assert.True(marker.GetComponent<Collider>() == null);
        }

        [Fact]
        public void ClearOrDestroyGivesANewRoot()
        {
            Transform first = PositionShowHelper.PositionShowRoot;

            PositionShowHelper.Clear();
            new Vector3(0, 0, 0).Show(new Color(0, 0, 1, 1));
            Transform second = PositionShowHelper.PositionShowRoot;
            Object.Destroy(second.gameObject);
            Transform third = PositionShowHelper.PositionShowRoot;

            // Cleared and destroyed roots test false through Object's bool conversion.
            Assert.False(first);
            Assert.False(second);
            Assert.True(third);
            Assert.NotSame(second, third);
            Assert.Equal("PositionShow", third.name);
        }
    }
}
