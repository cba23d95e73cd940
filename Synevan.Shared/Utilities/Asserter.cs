using System;
using System.Collections;

namespace Synevan.Shared.Utilities
{
    /// <summary>
    /// Checks of conditions the code relies on; a failed check throws with the given message.
    /// </summary>
    public static partial class Asserter
    {
        public static void True(bool condition, string message = "Input is not true")
        {
            if (!condition)
                throw new InvalidOperationException(message);
        }

        public static void NotNull(object value, string message = "Object is null")
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value), message);
        }

        /// <summary>A value that is there is of type T; null passes (NotNull checks that).</summary>
        public static void OfType<T>(object value)
        {
            if (value != null && !(value is T))
                throw new InvalidCastException("Expected " + typeof(T).Name + " but got " + (value?.GetType().Name ?? "null"));
        }

        public static void Bigger<T>(T value, T limit) where T : IComparable<T>
        {
            if (value.CompareTo(limit) <= 0)
                throw new InvalidOperationException(value + " is not bigger than " + limit);
        }

        public static void HasItem(IEnumerable items, string message = "Require item")
        {
            if (items == null || !items.GetEnumerator().MoveNext())
                throw new InvalidOperationException(message);
        }
    }
}
