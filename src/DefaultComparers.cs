/*
 * Builds equality and ordering delegates that use a value's own IEquatable<T> or IComparable<T>
 * first and framework defaults otherwise; extension methods wrap such delegates as comparer
 * objects.
 */
using System;
using System.Collections.Generic;
using Ace.Linq.Comparers;


namespace Ace.Linq {

    public static class DefaultComparers {

        public static Func<T, T, bool> EqualityComparer<T>() {
            return (x, y) => {
                // A null x matches neither interface and falls through to object.Equals, so
                // two nulls compare equal.
                if (x is IEquatable<T> t) {
                    return t.Equals(y);
                }
                // Types lacking IEquatable<T> but having IComparable<T> count as equal when
                // CompareTo returns zero.
                if (x is IComparable<T> u) {
                    return u.CompareTo(y) == 0;
                }
                return object.Equals(x, y);
            };
        }

        public static Func<T, T, int> Comparer<T>() {
            return (x, y) => {

                if (x is IComparable<T> u) {
                    return u.CompareTo(y);
                }

                // Reached when x is null or not IComparable<T>; if Comparer<T>.Default throws, as
                // for types with no ordering, the result becomes 1.
                try {
                    return System.Collections.Generic.Comparer<T>.Default.Compare(x, y);
                } catch {

                }

                return 1;
            };
        }

        public static IEqualityComparer<T> ToEqualityComparer<T>(this Func<T, T, bool> comparer) {
            return new DelegateEqualityComparer<T>(comparer);
        }

        public static IComparer<T> ToComparer<T>(this Func<T, T, int> comparer) {
            return new DelegateComparer<T>(comparer);
        }
    }
}
