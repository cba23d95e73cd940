/*
 * Extra guard checks that throw InvalidOperationException with the given message when a condition
 * does not hold.
 */
using System;
using System.Collections;

namespace Synevan.Shared.Utilities
{
    public static partial class Asserter
    {
        public static void False(bool condition, string message = "Input is not false")
        {
            if (condition)
                throw new InvalidOperationException(message);
        }

        public static void NotEquals<T>(T value, T other, string message = "Values are equal")
        {
            if (Equals(value, other))
                throw new InvalidOperationException(message);
        }

        public static void NotEmpty(IEnumerable items, string message = "Empty collection")
        {
            // A null collection counts as empty, and only the first MoveNext is tried, so at most
            // one item is read.
            if (items == null || !items.GetEnumerator().MoveNext())
                throw new InvalidOperationException(message);
        }

        public static void Bigger<T>(T value, T limit, string message) where T : IComparable<T>
        {
            // Equal values fail too: Bigger(3, 3, msg) throws because CompareTo returns 0.
            if (value.CompareTo(limit) <= 0)
                throw new InvalidOperationException(message);
        }
    }
}
