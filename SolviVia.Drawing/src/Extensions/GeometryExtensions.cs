/*
 * Intersects a line with the plane of an axis system, using OC geometry.
 */
using VelreNex;
using BELTETRA.Utils;

namespace SolviVia.Drawing.Extensions
{
    public static class GeometryExtensions
    {
        public static OCgp_Pnt Intersect(this OCgp_Ax3 me, OCgp_Lin line)
        {
            return OCUtils.InterSectionPointPlane((OCGeom_Curve)new OCGeom_Line(line), new OCGeom_Plane(me));
        }
    }
}
