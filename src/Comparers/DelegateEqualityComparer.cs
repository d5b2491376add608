/*
 * Adapts an equality delegate to IEqualityComparer<T>, with Equals passed straight to the
 * delegate.
 */
using System;
using System.Collections.Generic;

namespace Ace.Linq.Comparers {
    internal class DelegateEqualityComparer<T> : IEqualityComparer<T> {

        readonly Func<T, T, bool> comparer;

        public DelegateEqualityComparer(Func<T, T, bool> comparer) {
            this.comparer = comparer;
        }

        public bool Equals(T x, T y) => comparer(x, y);

        /// <summary>
        /// Every object hashes to -1, so hashed collections put all items together and decide
        /// matches only through the delegate.
        /// </summary>
        public int GetHashCode(T obj) => -1;
    }
}
