/*
 * Reads the degree and knot count of the wrapped native B-spline curve, each by passing
 * GetHandle() to its Module1 function and returning the int unchanged.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeom_BSplineCurve
    {
        public unsafe int Degree()
        {
            return Module1.Geom_BSplineCurve__Degree(GetHandle());
        }

        public unsafe int NbKnots()
        {
            return Module1.Geom_BSplineCurve__NbKnots(GetHandle());
        }
    }
}
