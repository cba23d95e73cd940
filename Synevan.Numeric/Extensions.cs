using System.Windows;

namespace Synevan.Numeric
{
    /// <summary>
    /// Plane vectors (System.Windows.Vector) from and to arrays, and their rotation.
    /// </summary>
    public static partial class Extensions
    {
        /// <summary>The first two entries of a as a vector (v is the caller's template value).</summary>
        public static Vector ToVector(double[] a, Vector v) => new Vector(a[0], a.Length > 1 ? a[1] : 0);

        /// <summary>The vector turned anticlockwise by angle (radians).</summary>
        public static Vector Rotate(Vector v, double angle)
        {
            double c = System.Math.Cos(angle), s = System.Math.Sin(angle);
            return new Vector(c * v.X - s * v.Y, s * v.X + c * v.Y);
        }

        /// <summary>The vector's entries, written into target when it is given.</summary>
        public static double[] ToArray(Vector v, double[] target)
        {
            var a = target ?? new double[2];
            a[0] = v.X;
            a[1] = v.Y;
            return a;
        }
    }
}
