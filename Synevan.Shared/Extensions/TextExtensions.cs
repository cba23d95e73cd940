/*
 * Converts numbers and dates to and from culture-independent text, and int arrays, double arrays
 * and jagged double arrays to and from Base64 text of a length-prefixed binary stream.
 * ToBinaryText hands a BinaryWriter to Write through a lambda that calls WriteArray, and Write
 * turns the written bytes into Base64. FromBinaryText decodes the Base64, picks a reader by the
 * requested type and rebuilds the array with ReadArray in the same order. In jagged arrays the
 * outer count comes first, then each inner array with its own count.
 */
using System;
using System.Globalization;
using System.IO;

namespace Synevan.Shared.Extensions
{
    /// <summary>
    /// Culture-independent text of numbers, and arrays as Base64 text of their binary form.
    /// </summary>
    public static class TextExtensions
    {
        public static string ToText(this double value) => value.ToString("R", CultureInfo.InvariantCulture);

        public static string ToText(this int value) => value.ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// The "o" format writes ISO 8601 text with fractional seconds and the Kind's offset, so
        /// the value can be read back.
        /// </summary>
        public static string ToText(this DateTime value) => value.ToString("o", CultureInfo.InvariantCulture);

        /// <summary>
        /// Throws on null or on text that is not a number; NumberStyles.Float accepts a decimal
        /// point and an exponent but no thousands separators.
        /// </summary>
        public static double ToDouble(this string text) => double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);

        /// <summary>
        /// The number in the text, or the default when the text is missing or no number.
        /// </summary>
        public static double ToDouble(this string text, double defaultValue)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : defaultValue;
        }

        public static int ToInt(this string text) => int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);

        public static int ToInt(this string text, int defaultValue)
        {
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : defaultValue;
        }

        /// <summary>
        /// The enum member named by the text (any case), or the default when there is none.
        /// </summary>
        public static T ToEnum<T>(this string text, T defaultValue) where T : struct
        {
            return Enum.TryParse<T>(text, true, out var value) ? value : defaultValue;
        }

        /// <summary>
        /// For {3, 7} the stream holds a 4-byte count of 2 and two 4-byte ints, 12 bytes, which
        /// Base64 makes into 16 characters.
        /// </summary>
        public static string ToBinaryText(this int[] values) => Write(w => WriteArray(w, values, w.Write));

        public static string ToBinaryText(this double[] values) => Write(w => WriteArray(w, values, w.Write));

        /// <summary>
        /// For {{1.0}, {}} the bytes are an outer count of 2, an inner count of 1 with one 8-byte
        /// double, then an inner count of 0: 20 bytes.
        /// </summary>
        public static string ToBinaryText(this double[][] values) => Write(w => WriteArray(w, values, v => WriteArray(w, v, w.Write)));

        /// <summary>
        /// T must be exactly int[], double[] or double[][]; text that is not Base64 throws a
        /// FormatException, and too few bytes for the counts throw an EndOfStreamException.
        /// </summary>
        public static T FromBinaryText<T>(this string text)
        {
            using (var reader = new BinaryReader(new MemoryStream(Convert.FromBase64String(text))))
            {
                object result;
                if (typeof(T) == typeof(int[]))
                    result = ReadArray(reader, reader.ReadInt32);
                else if (typeof(T) == typeof(double[]))
                    result = ReadArray(reader, reader.ReadDouble);
                else if (typeof(T) == typeof(double[][]))
                    result = ReadArray(reader, () => ReadArray(reader, reader.ReadDouble));
                else
                    throw new NotSupportedException("No binary text form for " + typeof(T).Name);
                return (T)result;
            }
        }

        private static string Write(Action<BinaryWriter> write)
        {
            using (var stream = new MemoryStream())
            {
                // The writer is disposed before ToArray so that all it wrote is in the stream;
                // ToArray still works once the stream is closed.
                using (var writer = new BinaryWriter(stream))
                    write(writer);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// The count goes first so that ReadArray knows how many elements to read back.
        /// </summary>
        private static void WriteArray<T>(BinaryWriter writer, T[] values, Action<T> write)
        {
            writer.Write(values.Length);
            foreach (var v in values)
                write(v);
        }

        private static T[] ReadArray<T>(BinaryReader reader, Func<T> read)
        {
            // The array is sized from the 4-byte count written by WriteArray; a negative count
            // throws.
            var values = new T[reader.ReadInt32()];
            for (var i = 0; i < values.Length; i++)
                values[i] = read();
            return values;
        }
    }
}
