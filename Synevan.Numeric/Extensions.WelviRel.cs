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
    }
}
