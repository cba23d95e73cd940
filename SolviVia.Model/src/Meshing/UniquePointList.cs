using VelreNex;
using System;
using System.Collections.Generic;
using SolviVia.Common;

namespace SolviVia.Model.Meshing
{
    public class UniquePointList
    {
        /// <summary>
        /// Dictionary with Points as key and their index (=value) in Points-list. Use PointDictionary[p] to retrieve index.
        /// </summary>
        Dictionary<Point3D, Int32> PointDictionary = new Dictionary<Point3D, int>(new EqualPointComparer());

        /// <summary>
        /// List with Points; total (unsorted) collection of points.
        /// </summary>
        List<Point3D> Points = new List<Point3D>();

        /// <summary>
        /// Add a point to the list. If it is already contained, just retrieve index. If not, add it to the Dictionary, and add it to List.
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public Int32 AddPoint(Point3D p)
        {
            if (!PointDictionary.ContainsKey(p))
            {
                // Indices are handed out in insertion order, so an index always equals the point's
                // position in Points.
                int newIndex = PointDictionary.Count;
                PointDictionary.Add(p, newIndex);
                Points.Add(p);
            }
            // A point within Tolerance of one already stored returns that earlier index instead of
            // adding a duplicate.
            return PointDictionary[p];
        }

        public bool Contains(Point3D p)
        {
            return PointDictionary.ContainsKey(p);
        }

        public IEnumerable<Point3D> Items { get { return Points; } }


        public Point3D GetPoint(int index)
        {
            return Points[index];
        }

        /// <summary>
        /// Convenience overload; the same tolerance rules apply as for AddPoint(Point3D).
        /// </summary>
        public int AddPoint(double x, double y, double z)
        {
            return AddPoint(new Point3D(x, y, z));
        }

        public int Count
        {
            get
            {
                return Points.Count;
            }
        }
    }
    /// <summary>
    /// Comparer is used by dictionary.
    /// </summary>
    public class EqualPointComparer : IEqualityComparer<Point3D>
    {
        /// <summary>
        /// Each coordinate must differ by less than this value for two points to count as equal.
        /// </summary>
        public double Tolerance = OCPrecision.Confusion();

        public bool Equals(Point3D p1, Point3D p2)
        {
            // Strict less-than: points exactly Tolerance apart on any axis are treated as
            // different.
            return Math.Abs(p1.X - p2.X) < Tolerance &&
                 Math.Abs(p1.Y - p2.Y) < Tolerance &&
                 Math.Abs(p1.Z - p2.Z) < Tolerance;
        }

        public int GetHashCode(Point3D obj)
        {
            return base.GetHashCode();
        }
    }
}
