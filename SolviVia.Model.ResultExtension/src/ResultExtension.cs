using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Globalization;

namespace SolviVia.Model.ResultExtension {
    
    internal static class ParseExtensions {

        private static CultureInfo _invariant = CultureInfo.InvariantCulture;

        public static TimeSpan ToSeconds(this int me) {
            return TimeSpan.FromSeconds(me);
        }

        public static T ToEnum<T>(this string me, T defaultValue = default(T)) {
            if (me.IsNullOrEmpty()) return defaultValue;
            // Enum.Parse here is case-sensitive and throws for unknown names. Numeric text is also
            // accepted.
            return (T) Enum.Parse(typeof (T), me);
        }

        public static double ToDouble(this string me, double defaultValue = 0) {
            if (me.IsNullOrEmpty()) return defaultValue;
            double d;
            // NumberStyles.Any allows thousands separators, currency symbols and exponents, read
            // with invariant rules. Unparseable text yields defaultValue instead of throwing.
            return double.TryParse(me, NumberStyles.Any, _invariant, out d) ? d : defaultValue;
        }

        public static int ToInt(this string me, int defaultValue = 0) {
            if (me.IsNullOrEmpty()) return defaultValue;
            // For non-empty text that is not a valid integer, this throws (FormatException or
            // OverflowException) rather than returning defaultValue.
            return int.Parse(me, _invariant);
        }

        public static bool ToBool(this string me, bool defaultValue = false) {
            if (me.IsNullOrEmpty()) return defaultValue;
            return bool.Parse(me);
        }

        public static Guid ToGuid(this string me) {
            if (me.IsNullOrEmpty()) return default(Guid);
            return Guid.Parse(me);
        }

        public static string ToText(this int me) {
            return me.ToString(_invariant);
        }

        public static string ToText(this double me) {
            return me.ToString(_invariant);
        }

        public static string ToText(this double me, string format) {
            // The format is spliced into a composite format string. For example, format "F2" gives
            // "{0:F2}", so 3.14159 becomes "3.14".
            return string.Format(_invariant, "{0:" + format + "}", me);
        }

        public static string ToText(this DateTime me) {
            return me.ToString(_invariant);
        }

        public static string ToText(this Guid me) {
            return me.ToString();
        }

        public static Stream ToStream(this string me)
        {
            // The bytes come from Encoding.UTF8.GetBytes, so no byte-order mark is written.
            return new MemoryStream(Encoding.UTF8.GetBytes(me)) {Position = 0};
        }

    }

    public class SparseMatrix {
        public struct XY {
            public int X, Y;

            public override string ToString() {
                return string.Format("{0}:{1}", X, Y);
            }
        }

        public struct Cell {
            public XY Key;
            public int X {
                get { return Key.X; }
            }

            public int Y {
                get { return Key.Y; }
            }

            public double Value;
            public override string ToString() {
                return string.Format("{0}:{1}", Key, Value);
            }
        }

        /// <summary>
        /// Holds the largest X and largest Y ever passed to Set, not a count. It starts at 0:0, and
        /// negative indices never change it.
        /// </summary>
        private XY _size;

        public ICollection<Cell> Cells {
            get { return new SimpleCollection<Cell>(_cells.Values); }
        }

        Dictionary<XY, Cell> _cells = new Dictionary<XY, Cell>();

        public XY Size {
            get { return _size; }
        }

        public double At(int x, int y) {
            var xy = new XY {X = x, Y = y};
            // A cell that was never stored reads as zero, matching Set's skipping of near-zero
            // values.
            if (!_cells.ContainsKey(xy)) return 0;
            return _cells[xy].Value;
        }

        public bool Has(int x, int y) {
            var xy = new XY {X = x, Y = y};
            return _cells.ContainsKey(xy);
        }

        public void Set(int x, int y, double value) {

            double minValue = 1e-16;
            // Values whose magnitude is below 1e-16 are neither stored nor counted toward Size.
            if (Math.Abs(value) < minValue)
                return;

            XY xy = new XY {X = x, Y = y};
            if (y > _size.Y) _size.Y = y;
            if (x > _size.X) _size.X = x;
            // Writing to an existing coordinate replaces its earlier value.
            _cells[xy] = new Cell {Key = xy, Value = value};
        }

        public override string ToString() {
            return string.Format("Size: {0}", Size);
        }

        public double[,] Convert(int r, int c)
        {
            // Rows are indexed by y and columns by x. Because Size holds maximum indices, a full
            // copy needs Size.Y+1 rows and Size.X+1 columns. For example, after Set(2,1,v),
            // Convert(2,3) places v at mtx[1,2].
            var mtx = new double[r,c];
            for (int y = 0; y < r; y++)
                for (int x = 0; x < c; x++)
                   mtx[y, x] = this.At(x,y);
             return mtx;
        }
        
    }

    /// <summary>
    /// Unlike the framework's collection interface, Added returns a collection that includes the
    /// item.
    /// </summary>
    public interface ICollection<T> : IEnumerable<T> {
        T At(int index);
        int Count { get; }
        void Add(T item);
        ICollection<T> Added(T item);
    }

    public interface IDictionary<TKey, TValue> {
        TValue At(TKey key);
        TValue TryAt(TKey key);
        bool Has(TKey key);
        void Put(TKey key, TValue value);
        int Count { get; }
        ICollection<TKey> Keys { get; }
        ICollection<TValue> Values { get; }
    }    

}
