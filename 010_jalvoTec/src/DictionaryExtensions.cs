using System.Collections.Generic;

namespace jalvoTec
{
    // For the uninvoiced purchase-order list: a missing key reads as zero.
    public static class DictionaryExtensions
    {
        public static decimal GetValueOrZero<TKey>(this IDictionary<TKey, decimal> values, TKey key) =>
            values.TryGetValue(key, out decimal value) ? value : 0m;
    }
}
