/*
 * Evaluates a Geom2d curve at a parameter. It returns either a point or the DN vector in a freshly
 * allocated block that the returned wrapper owns.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeom2d_Curve
    {
        public unsafe OCgp_Pnt2d Value(double theU)
        {
            gp_Pnt2d* result = (gp_Pnt2d*) Module1.agch((ulong) sizeof(gp_Pnt2d));
            Module1.Geom2d_Curve__Value(GetHandle(), result, theU);
            return new OCgp_Pnt2d(result, true);
        }

        public unsafe OCgp_Vec2d DN(double theU, int theN)
        {
            gp_Vec2d* result = (gp_Vec2d*) Module1.agch((ulong) sizeof(gp_Vec2d));
            Module1.Geom2d_Curve__DN(GetHandle(), result, theU, theN);
            return new OCgp_Vec2d(result, true);
        }
    }
}
