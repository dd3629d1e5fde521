/*
 * Builds a small character from bare GameObjects, then drives it through the helper extensions and
 * prints each result. It reads and sets a bone's world position by BoneType, moves the pelvis on
 * its own, marks a point with a coloured sphere, and sorts, maps and takes the maximum of an array
 * of pairs. Bones are found by name under the character root, so AddBone's names must match
 * BoneType's.
 */
using System;
using DrateRio.Helper;
using UnityEngine;

namespace DrateRio.Example
{
    /// <summary>
    /// What a game script does with the library, each result on its own line.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // A small character, its bones named as BoneType names them
            GameObject character = new GameObject("Character");
            Transform pelvis = AddBone("Bip001 Pelvis", character.transform, new Vector3(0, 1, 0));
            Transform spine = AddBone("Bip001 Spine", pelvis, new Vector3(0, 1.2f, 0));
            Transform head = AddBone("Bip001 Head", spine, new Vector3(0, 1.6f, 0));
            AddBone("L_Eyeball", head, new Vector3(0.03f, 1.65f, 0.1f));

            Console.WriteLine("Head position: " + character.GetBonePosition(BoneType.Bip001_Head));
            character.SetBonePosition(BoneType.Bip001_Head, new Vector3(0, 1.7f, 0));
            Console.WriteLine("Head set to: " + character.GetBonePosition(BoneType.Bip001_Head));

            // Moves only the pelvis, to (0, 0.9, 0). The spine keeps its world position and prints
            // (0.00, 1.20, 0.00).
            pelvis.ChangePosition(new Vector3(0, 0.9f, 0));
            Console.WriteLine("Pelvis moved to: " + pelvis.position);
            Console.WriteLine("Spine stayed at: " + spine.position);

            head.position.Show(new Color(1, 0, 0, 1));
            // Child 0 is this marker, as it is the first Show here. It sits at the head's (0.00,
            // 1.70, 0.00).
            Console.WriteLine("Head marked at: " + PositionShowHelper.PositionShowRoot.GetChild(0).position);

            Pair<string, int>[] scores =
            {
                new Pair<string, int>("Mia", 30),
                new Pair<string, int>("Leo", 45),
                new Pair<string, int>("Ann", 12),
            };
            // Sorts scores in place to Ann 12, Mia 30, Leo 45; the returned array is ignored.
            scores.OrderBy(score => score.Key2);
            Console.WriteLine("Sorted by score: " + string.Join(", ", scores.Switch(score => score.Key1 + " " + score.Key2)));
            Pair<string, int> best = scores.GetMax(score => score.Key2);
            Console.WriteLine("Highest score: " + best.Key1 + " " + best.Key2);
        }

        /// <summary>
        /// A bone under parent, at a world position.
        /// </summary>
        private static Transform AddBone(string name, Transform parent, Vector3 position)
        {
            Transform bone = new GameObject(name).transform;
            bone.SetParent(parent);
            bone.position = position;
            return bone;
        }
    }
}
