using System.Windows;

namespace Synevan.Numeric
{
    public static partial class Extensions
    {
        /// <summary>
        /// The distance between two points
        /// </summary>
        public static double DistanceToPoint(this Point point, Point other)
        {
            return (other - point).Length;
        }

        /// <summary>
        /// The point with both coordinates multiplied by the factor
        /// </summary>
        public static Point Mult(this Point point, double factor)
        {
            return new Point(point.X * factor, point.Y * factor);
        }

        /// <summary>
        /// The value rounded to the given number of decimals
        /// </summary>
        public static double Round(this double value, int decimals = 3)
        {
            return System.Math.Round(value, decimals);
        }

        /// <summary>
        /// Whether the value lies within tolerance of zero
        /// </summary>
        public static bool IsZero(this double value, double tolerance = 1e-9)
        {
            return System.Math.Abs(value) <= tolerance;
        }

        /// <summary>
        /// The direction (radians, from the X axis) from the point to the other
        /// </summary>
        public static double DirectionToPoint(this Point point, Point other)
        {
            return System.Math.Atan2(other.Y - point.Y, other.X - point.X);
        }

        /// <summary>
        /// The value rounded to the given number of decimals, as text in the current culture
        /// </summary>
        public static string ToRoundedString(this double value, int decimals = 3)
        {
            return value.Round(decimals).ToString(System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The coordinates of the simplex's nodes, a row of dim values per node (the result array is
        /// reused when it has the right size)
        /// </summary>
        public static double[][] ToJagged(this TreeSimplex simplex, int dim, Point[] points, double[][] result)
        {
            if (result == null || result.Length != simplex.Nod.Length)
                result = new double[simplex.Nod.Length][];
            for (int i = 0; i < simplex.Nod.Length; i++)
            {
                var p = points[simplex.Nod[i]];
                result[i] = dim == 2 ? new[] { p.X, p.Y } : new[] { p.X, p.Y, 0.0 };
            }
            return result;
        }

        /// <summary>
        /// The point the first two values give, relative to the origin
        /// </summary>
        public static Point ToPoint(this double[] values, Point origin)
        {
            return new Point(origin.X + values[0], origin.Y + values[1]);
        }
    }
}
