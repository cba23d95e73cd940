using System.Collections.Generic;

namespace Synevan.Shared
{
    public static class CollectionAddRange
    {
        /// <summary>
        /// Adds the items one by one at the end.
        /// </summary>
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
                collection.Add(item);
        }
    }
}
