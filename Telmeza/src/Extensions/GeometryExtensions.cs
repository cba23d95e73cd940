using System;
using System.Windows;
using Synevan.Numeric;

namespace Telmeza.Extensions
{
    /// <summary>Conversions between plane points, vectors and rectangles and coordinate arrays and boxes.</summary>
    public static class GeometryExtensions
    {
        public static Point ToPoint(this double[] crd) => new Point(crd[0], crd[1]);

        public static double[] ToArray(this Point pnt) => new[] { pnt.X, pnt.Y };

        /// <summary>The rectangle as the box box (overwritten and returned).</summary>
        public static Box ToBox(this Rect rect, Box box)
        {
            box.Bot[0] = rect.Left;
            box.Bot[1] = rect.Top;
            box.Top[0] = rect.Right;
            box.Top[1] = rect.Bottom;
            return box;
        }

        /// <summary>The direction of the vector as an angle from the x axis, from 0 up to 2π.</summary>
        public static double DirAngle(this Vector vec)
        {
            double a = Math.Atan2(vec.Y, vec.X);
            return a < 0 ? a + 2 * Math.PI : a;
        }
    }
}
