/*
 * Small helpers for the property descriptors: a check that a sequence agrees on one key, a type's
 * property descriptors, and integer text that does not depend on culture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace SolviVia.GUI.Descriptors
{
    public static class DescriptorExtensions
    {
        /// <summary>
        /// Whether all items give the same key
        /// </summary>
        public static bool AllIs<T, TKey>(this IEnumerable<T> me, Func<T, TKey> key)
        {
            // An empty or one-item sequence counts as agreeing; keys are compared with their
            // default equality.
            return me.Select(key).Distinct().Count() <= 1;
        }

        public static PropertyDescriptorCollection GetPropertyCollection(this Type type)
        {
            return TypeDescriptor.GetProperties(type);
        }

        public static string ToText(this int value)
        {
            // Example: -5 gives "-5" whatever the current culture's negative sign is.
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
