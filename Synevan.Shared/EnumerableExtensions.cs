using System;
using System.Collections.Generic;
using System.Linq;

namespace Synevan
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// True when the sequence is null or holds no item.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> items) => items == null || !items.Any();

        /// <summary>
        /// The first item with the smallest key.
        /// </summary>
        public static T MinBy<T, TKey>(this IEnumerable<T> items, Func<T, TKey> key) =>
            items.Select(i => new { i, k = key(i) }).Aggregate((a, b) => Comparer<TKey>.Default.Compare(b.k, a.k) < 0 ? b : a).i;

        /// <summary>
        /// The first item with the largest key.
        /// </summary>
        public static T MaxBy<T, TKey>(this IEnumerable<T> items, Func<T, TKey> key) =>
            items.Select(i => new { i, k = key(i) }).Aggregate((a, b) => Comparer<TKey>.Default.Compare(b.k, a.k) > 0 ? b : a).i;

        /// <summary>
        /// True when the sequence is there and holds at least one item.
        /// </summary>
        public static bool HasItem<T>(IEnumerable<T> items) => items != null && items.Any();

        public static bool Exists<T>(this IEnumerable<T> items, Func<T, bool> match) => items.Any(match);

        /// <summary>
        /// Adds the items and returns the list.
        /// </summary>
        public static List<T> AddedRange<T>(this List<T> list, IEnumerable<T> items)
        {
            list.AddRange(items);
            return list;
        }
    }
}
