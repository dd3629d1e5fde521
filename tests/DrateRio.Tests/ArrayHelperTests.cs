/*
 * Checks the array extensions on small inputs: searches that keep input order, GetMax and GetMin
 * with ties and with null or empty arrays, sorts that reorder the array itself, and mapping and
 * visiting.
 */
using DrateRio.Helper;
using Xunit;

namespace DrateRio.Tests
{
    public class ArrayHelperTests
    {
        [Fact]
        public void FindAllFindAndContainsSearchInInputOrder()
        {
            int[] numbers = { 5, 2, 8, 3, 6 };

            Assert.Equal(new[] { 2, 8, 6 }, numbers.FindAll(n => n % 2 == 0));
            Assert.Empty(numbers.FindAll(n => n > 10));
            Assert.Equal(8, numbers.Find(n => n > 6));
            // A missing match on a string array gives null, the default for its element type.
            Assert.Null(new[] { "a", "b" }.Find(s => s == "c"));
            Assert.True(numbers.Contains(3));
            Assert.False(numbers.Contains(4));
        }

        [Fact]
        public void GetMaxAndGetMinKeepTheEarliestOfEqualKeys()
        {
            var items = new[] { new Pair<string, int>("a", 3), new Pair<string, int>("b", 5), new Pair<string, int>("c", 5), new Pair<string, int>("d", 1), new Pair<string, int>("e", 1) };

            // b and c both have 5, and d and e both have 1; the earlier of each pair must win.
            Assert.Equal("b", items.GetMax(p => p.Key2).Key1);
            Assert.Equal("d", items.GetMin(p => p.Key2).Key1);
            Assert.Null(((string[])null).GetMax(s => s.Length));
            Assert.Null(new string[0].GetMin(s => s.Length));
        }

        [Fact]
        public void OrderByAndDesOrderBySortInPlace()
        {
            int[] numbers = { 3, 1, 2 };

            // Assert.Same shows the sort returns the very array it reordered, not a copy.
            Assert.Same(numbers, numbers.OrderBy(n => n));
            Assert.Equal(new[] { 1, 2, 3 }, numbers);
            Assert.Same(numbers, numbers.DesOrderBy(n => n));
            Assert.Equal(new[] { 3, 2, 1 }, numbers);
        }

        [Fact]
        public void SwitchMapsAndForeachVisitsEach()
        {
            string[] words = { "one", "three" };
            var seen = new System.Collections.Generic.List<string>();

            Assert.Equal(new[] { 3, 5 }, words.Switch(w => w.Length));
            // Foreach also hands back the same array, and seen records the words in input order.
            Assert.Same(words, words.Foreach(seen.Add));
            Assert.Equal(words, seen);
        }
    }
}
