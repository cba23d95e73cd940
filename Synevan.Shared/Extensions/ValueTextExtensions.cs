using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Synevan.Shared.Extensions
{
    /// <summary>
    /// Guids, flags and id lists as attribute text, and flat arrays cut into chunks.
    /// </summary>
    public static class ValueTextExtensions
    {
        public static string ToText(this Guid value) => value.ToString("D");

        public static Guid ToGuid(this string text) => new Guid(text);

        /// <summary>
        /// The flag in the text ("true"/"false", any case), or the default when the text is missing
        /// or no flag.
        /// </summary>
        public static bool ToBool(this string text, bool defaultValue = false)
        {
            return bool.TryParse(text, out var value) ? value : defaultValue;
        }

        /// <summary>
        /// The enum member named by the text (any case); throws when there is none.
        /// </summary>
        public static T ToEnum<T>(this string text) where T : struct
        {
            return (T)Enum.Parse(typeof(T), text, true);
        }

        /// <summary>
        /// The numbers joined by the separator, e.g. "3 7 12".
        /// </summary>
        public static string ToDelimText(this int[] values, char separator)
        {
            return string.Join(separator.ToString(), values.Select(v => v.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// The numbers of a text written by ToDelimText; empty items are skipped.
        /// </summary>
        public static int[] FromDelimText(this string text, char separator)
        {
            return text.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => int.Parse(s, NumberStyles.Integer, CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>
        /// The array cut into consecutive chunks of the given size; the last one holds the rest.
        /// </summary>
        public static IEnumerable<T[]> Split<T>(this T[] values, int size)
        {
            for (int i = 0; i < values.Length; i += size)
                yield return values.Skip(i).Take(size).ToArray();
        }
    }
}
