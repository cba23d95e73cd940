using System;
using System.Collections;
using System.Collections.Generic;

namespace Synevan
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// Runs the action on each item, in order.
        /// </summary>
        public static void Each<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }

        /// <summary>
        /// True when the collection is there and holds at least one item.
        /// </summary>
        public static bool HasItem(this ICollection items) => items != null && items.Count > 0;
    }
}
