/*
 * Adapts a two-argument delegate to IComparer<T>, so each Compare call returns whatever the
 * delegate returns.
 */
using System;
using System.Collections.Generic;

namespace Ace.Linq.Comparers {
    internal class DelegateComparer<T> : IComparer<T> {

        readonly Func<T, T, int> comparer;

        public DelegateComparer(Func<T, T, int> comparer) {
            this.comparer = comparer;
        }

        public int Compare(T x, T y) => comparer(x, y);
    }
}
