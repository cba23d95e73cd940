/*
 * Converts the geometry library's point, direction and coordinate types to Point3D and back, and
 * adds small Point3D helpers for offsetting, Euclidean distance and tolerance comparison. Each
 * conversion builds a new object from the X, Y and Z of its input, and ToVertex hands the
 * coordinates to OCUtils to build a topological vertex.
 */
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using System;

namespace SolviVia.Common.Extensions
{
    public static class PointExtensions
    {
        public static Point3D Convert(this OCgp_Pnt me)
        {
            return new Point3D(me.X(), me.Y(), me.Z());
        }

        /// <summary>
        /// A direction is a unit vector, so the resulting Point3D always lies at distance 1 from
        /// the origin.
        /// </summary>
        public static Point3D Convert(this OCgp_Dir me)
        {
            return new Point3D(me.X(), me.Y(), me.Z());
        }

        public static Point3D ToPoint(this OCgp_XYZ me)
        {
            return new Point3D(me.X(), me.Y(), me.Z());
        }

        /// <summary>
        /// Reads only indices 0, 1 and 2: a shorter array throws IndexOutOfRangeException, and any
        /// extra elements are ignored.
        /// </summary>
        public static Point3D ToPoint(this double[] me)
        {
            return new Point3D(me[0], me[1], me[2]);
        }

        public static Point3D Translate(this Point3D me, double dx=0, double dy = 0, double dz = 0)
        {
            return new Point3D(me.X + dx, me.Y + dy, me.Z + dz);
        }

        public static double Distance(this Point3D me, Point3D other )
        {
            var deltaX = me.X - other.X;
            var deltaY = me.Y - other.Y;
            var deltaZ = me.Z - other.Z;

            // Straight-line distance; for example, (0,0,0) to (1,2,2) gives sqrt(1+4+4) = 3.
            return Math.Sqrt((deltaX * deltaX) + (deltaY * deltaY) + (deltaZ * deltaZ));
        }

        /// <summary>
        /// Indicates whether input point is same as current point or not
        /// </summary>
        /// <param name="me"></param>
        /// <param name="p2">input point</param>
        /// <param name="precision">precision to compare values of points</param>
        /// <returns>whether they are same or not</returns>
        public static bool SamePoint(this Point3D me, Point3D p2, double precision = 0)
        {
            // Two nulls count as the same point, while one null against a non-null point never
            // matches.
            if (me == null && p2 == null)
                return true;
            if (me == null && p2 != null)
                return false;
            if (me != null && p2 == null)
                return false;

            // Each axis is checked on its own and inclusively, so the tolerance is a box, not a
            // sphere. With precision 0.1, (0,0,0) matches (0.1,0.1,0.1) even though they are about
            // 0.17 apart. The default precision of 0 passes only exact equality.
            return ((Math.Abs(me.X - p2.X) <= precision) &&
                    (Math.Abs(me.Y - p2.Y) <= precision) &&
                    (Math.Abs(me.Z - p2.Z) <= precision));
        }

        public static System.Windows.Point Translate(this System.Windows.Point me, int dx=0, int dy=0)
        {
            return new System.Windows.Point(me.X + dx, me.Y + dy);
        }

        public static OCgp_Pnt Convert(this Point3D me)
        {
            return new OCgp_Pnt(me.X, me.Y, me.Z);
        }

        public static OCTopoDS_Vertex ToVertex(this Point3D me)
        {
            return BELTETRA.Utils.OCUtils.MakeVertex(me.X, me.Y, me.Z);
        }
    }
}
