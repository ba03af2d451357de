using System;
using System.Collections.Generic;

namespace jalvoTec
{
    // Sequence helpers for receiving's related-part chains.
    public static class EnumerableExtensions
    {
        /// <summary>Takes items while the condition holds, and the first item that ends the run.</summary>
        public static IEnumerable<T> TakeWhileInclusive<T>(this IEnumerable<T> source, Func<T, bool> condition)
        {
            foreach (T item in source)
            {
                yield return item;
                if (!condition(item)) yield break;
            }
        }
    }
}
