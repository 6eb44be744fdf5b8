/*
 * Checks that StringList puts new strings at the front, counts them in Length, reads and replaces
 * them by index, and sorts them descending while keeping equal strings in their order.
 */
using System;
using Xunit;

namespace Day4_1.Tests
{
    public class StringListTests
    {
        [Fact]
        public void AddPutsEachStringInFrontAndLengthCountsThem()
        {
            var list = new StringList();
            Assert.Equal(0, list.Length);

            list.Add("a");
            list.Add("b");

            Assert.Equal(2, list.Length);
            Assert.Equal("b", list[0]);
            Assert.Equal("a", list[1]);
        }

        [Fact]
        public void IndexerReplacesElementAndThrowsBeyondTheList()
        {
            var list = new StringList();
            list.Add("a");
            list.Add("b");

            list[1] = "c";

            Assert.Equal("b", list[0]);
            Assert.Equal("c", list[1]);
            // With two elements, index 3 is past the end for both reading and writing.
            Assert.Throws<IndexOutOfRangeException>(() => list[3]);
            Assert.Throws<IndexOutOfRangeException>(() => list[3] = "d");
        }

        [Fact]
        public void SortOrdersDescendingAndLeavesEqualStringsInPlace()
        {
            // Two separate instances with equal text let Assert.Same tell them apart: the list
            // starts as first, c, second, a, and stable sorting must keep first ahead of second.
            var first = new string('b', 1);
            var second = new string('b', 1);
            var list = new StringList();
            list.Add("a");
            list.Add(second);
            list.Add("c");
            list.Add(first);

            list.Sort();

            Assert.Equal("c", list[0]);
            Assert.Same(first, list[1]);
            Assert.Same(second, list[2]);
            Assert.Equal("a", list[3]);
        }
    }
}
