using System;
using System.Collections.Generic;
using System.Linq;

namespace Synevan.Common.Extensions
{
    public static class IsAsExtensions
    {
        /// <summary>
        /// The object as T; when it is not a T, default(T) or, with throwOnError, an InvalidCastException.
        /// </summary>
        public static T As<T>(this object me, bool throwOnError = false)
        {
            if (me is T result)
                return result;
            if (throwOnError)
                throw new InvalidCastException((me?.GetType().Name ?? "null") + " is not a " + typeof(T).Name);
            return default(T);
        }

        public static bool Is<T>(this Type type) => typeof(T).IsAssignableFrom(type);

        public static bool IsDerivedFrom(this Type type, Type baseType) => baseType.IsAssignableFrom(type);

        /// <summary>
        /// The first item of each key, in order.
        /// </summary>
        public static IEnumerable<T> DistinctBy<T, TKey>(this IEnumerable<T> items, Func<T, TKey> key)
        {
            var seen = new HashSet<TKey>();
            return items.Where(i => seen.Add(key(i)));
        }

        /// <summary>
        /// The first item of each group of items the predicate calls the same, in order.
        /// </summary>
        public static IEnumerable<T> DistinctBy<T>(this IEnumerable<T> items, Func<T, T, bool> same)
        {
            var kept = new List<T>();
            foreach (var i in items)
            {
                if (!kept.Any(k => same(k, i)))
                    kept.Add(i);
            }
            return kept;
        }
    }
}
