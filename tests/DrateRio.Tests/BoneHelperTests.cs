/*
 * Tests the bone lookups on a character root. A bone is found by its BoneType name anywhere below
 * the root, and getters give world values or fall back to the root's own when the bone is absent.
 * Setters change only a found bone. The constructor builds a fresh rig for each test, as xUnit
 * makes a new instance per test.
 */
using DrateRio.Helper;
using UnityEngine;
using Xunit;
using static DrateRio.Tests.Scene;

namespace DrateRio.Tests
{
    public class BoneHelperTests
    {
        private readonly GameObject m_Root = new GameObject("Character");
        private readonly Transform m_Pelvis;
        private readonly Transform m_Spine;
        private readonly Transform m_Hand;
        private readonly Transform m_Eyeball;
        private readonly Transform m_Tongue;

        public BoneHelperTests()
        {
            // Offset, turned and scaled, so a getter that returned root values or local values
            // would fail.
            m_Root.transform.position = new Vector3(0, 0, 5);
            m_Root.transform.rotation = TurnX;
            m_Root.transform.localScale = new Vector3(3, 3, 3);
            m_Pelvis = Node("Bip001 Pelvis", m_Root.transform);
            m_Spine = Node("Bip001 Spine", m_Pelvis);
            Transform head = Node("Bip001 Head", Node("Bip001 Neck", m_Spine));
            m_Eyeball = Node("L_Eyeball", head);
            m_Tongue = Node("Tongue01", head);
            m_Hand = Node("Bip001 R Hand", Node("Bip001 R Clavicle", m_Spine));
        }

        [Fact]
        public void GetBoneTransformByTypeFindsBonesFromTheRoot()
        {
            Assert.Same(m_Hand, m_Root.GetBoneTransformByType(BoneType.Bip001_R_Hand));
            Assert.Same(m_Eyeball, m_Root.GetBoneTransformByType(BoneType.L_Eyeball));
            Assert.Same(m_Tongue, m_Root.GetBoneTransformByType(BoneType.Tongue01));
            Assert.Null(((GameObject)null).GetBoneTransformByType(BoneType.Bip001_Head));
        }

        [Fact]
        public void GetBonePoseGivesWorldValuesOrTheRootsOwn()
        {
            m_Spine.position = new Vector3(0, 1, 1);
            m_Spine.rotation = TurnX;
            m_Spine.localScale = new Vector3(2, 2, 2);
            m_Pelvis.position = new Vector3(1, 0, 0);
            m_Pelvis.rotation = TurnY;

            // The spine was set to (0, 1, 1) while the pelvis sat unturned at the origin, so its
            // offset is (0, 1, 1). Moving the pelvis to (1, 0, 0) and turning it 90 degrees about
            // y turns that offset to (1, 1, 0), giving (2, 1, 0).
            Near(new Vector3(2, 1, 0), m_Root.GetBonePosition(BoneType.Bip001_Spine));
            Near(new Quaternion(0.5f, 0.5f, -0.5f, 0.5f), m_Root.GetBoneRotation(BoneType.Bip001_Spine));
            // This is the spine's own scale, not multiplied by the root's 3.
            Near(new Vector3(2, 2, 2), m_Root.GetBoneScale(BoneType.Bip001_Spine));
            // No L_Foot bone exists in this rig, so the root's own values come back.
            Near(new Vector3(0, 0, 5), m_Root.GetBonePosition(BoneType.Bip001_L_Foot));
            Near(TurnX, m_Root.GetBoneRotation(BoneType.Bip001_L_Foot));
            Near(new Vector3(3, 3, 3), m_Root.GetBoneScale(BoneType.Bip001_L_Foot));
        }

        [Fact]
        public void SetBonePoseMovesTheBoneOnlyWhenFound()
        {
            m_Pelvis.rotation = TurnY;

            m_Root.SetBonePosition(BoneType.Bip001_Spine, new Vector3(4, 5, 6));
            m_Root.SetBoneRotation(BoneType.Bip001_Spine, TurnX);
            m_Root.SetBoneScale(BoneType.Bip001_Spine, new Vector3(2, 2, 2));
            // An absent bone must not make the setters act on the root.
            m_Root.SetBonePosition(BoneType.Bip001_L_Foot, new Vector3(9, 9, 9));
            m_Root.SetBoneRotation(BoneType.Bip001_L_Foot, TurnY);
            m_Root.SetBoneScale(BoneType.Bip001_L_Foot, new Vector3(9, 9, 9));

            Near(new Vector3(4, 5, 6), m_Spine.position);
            Near(TurnX, m_Spine.rotation);
            Near(new Vector3(2, 2, 2), m_Spine.localScale);
            Near(new Vector3(0, 0, 5), m_Root.transform.position);
            Near(TurnX, m_Root.transform.rotation);
            Near(new Vector3(3, 3, 3), m_Root.transform.localScale);
        }
    }
}
