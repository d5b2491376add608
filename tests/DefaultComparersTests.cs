/*
 * Checks with xUnit that DefaultComparers yields equality and ordering delegates for several kinds
 * of type, and that ToEqualityComparer and ToComparer let such delegates drive Distinct and
 * List.Sort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ace.Linq;
using Xunit;

namespace Ace.Linq.Tests {

    public class DefaultComparersTests {

        // Implements IComparable<T> only, so equality has to come through CompareTo.
        class Rank : IComparable<Rank> {
            public int Value;
            /// <summary>
            /// Ordering comes only from Value, so separate instances with equal Value compare as 0.
            /// </summary>
            public int CompareTo(Rank other) => Value.CompareTo(other.Value);
        }

        [Fact]
        public void EqualityComparerComparesInts() {
            var ints = DefaultComparers.EqualityComparer<int>();
            Assert.True(ints(3, 3));
            Assert.False(ints(2, 3));
            Assert.False(ints(4, 3));
        }

        [Fact]
        public void ComparerOrdersStrings() {
            var strings = DefaultComparers.Comparer<string>();
            Assert.Equal(0, strings("b", "b"));
            Assert.True(strings("a", "b") < 0);
            Assert.True(strings("c", "b") > 0);
        }

        [Fact]
        public void ToEqualityComparerServesDistinct() {
            Func<string, string, bool> ignoreCase = (x, y) => string.Equals(x, y, StringComparison.OrdinalIgnoreCase);
            var words = new[] { "Apple", "apple", "Pear", "APPLE", "pear", "Plum" };
            // Distinct keeps the first of each case-insensitive group in source order, so later
            // spellings drop out.
            Assert.Equal(new[] { "Apple", "Pear", "Plum" }, words.Distinct(ignoreCase.ToEqualityComparer()));
        }

        [Fact]
        public void ToComparerServesSort() {
            Func<int, int, int> reverse = (x, y) => y.CompareTo(x);
            var items = new List<int> { 3, 1, 4, 1, 5 };
            // Swapped arguments invert the order, giving a descending list with both 1s last.
            items.Sort(reverse.ToComparer());
            Assert.Equal(new[] { 5, 4, 3, 1, 1 }, items);
        }

        [Fact]
        public void EqualityFallsBackToCompareToThenReferences() {
            // Rank overrides no Equals, so this expects equality to come from CompareTo returning
            // 0.
            Assert.True(DefaultComparers.EqualityComparer<Rank>()(new Rank { Value = 1 }, new Rank { Value = 1 }));
            Assert.False(DefaultComparers.EqualityComparer<Rank>()(new Rank { Value = 1 }, new Rank { Value = 2 }));

            // Plain object has no comparison interface, so equality is expected to be reference
            // identity, with two nulls equal.
            var objects = DefaultComparers.EqualityComparer<object>();
            var item = new object();
            Assert.True(objects(item, item));
            Assert.False(objects(item, new object()));
            Assert.True(objects(null, null));
            Assert.True(DefaultComparers.EqualityComparer<KeyValuePair<int, int>>()(new(1, 2), new(1, 2)));
        }

        [Fact]
        public void OrderingFallsBackToDefaultComparerThenOne() {
            Assert.True(DefaultComparers.Comparer<string>()(null, "a") < 0);
            // Unrelated objects have no order, and the expected result is exactly 1, not merely
            // positive.
            Assert.Equal(1, DefaultComparers.Comparer<object>()(new object(), new object()));
        }
    }
}
