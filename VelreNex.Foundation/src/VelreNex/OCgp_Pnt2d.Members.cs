/*
 * Provides native-backed operations on a 2D point, built from two numbers or an XY pair. It reads
 * each coordinate, returns the XY pair as a new owned wrapper, and tests equality within a
 * tolerance.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_Pnt2d
    {
        public unsafe OCgp_Pnt2d(double theXp, double theYp)
        {
            gp_Pnt2d* obj = (gp_Pnt2d*) Module1.aerq((ulong) sizeof(gp_Pnt2d));
            // The buffer is marked owned, so OCgp_Pnt2d's cleanup later passes it to Module1.aerr.
            Module1.gp_Pnt2d__ctor(obj, theXp, theYp);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe double X()
        {
            return Module1.gp_Pnt2d__X(GetHandle());
        }

        public unsafe double Y()
        {
            return Module1.gp_Pnt2d__Y(GetHandle());
        }

        public unsafe OCgp_XY XY()
        {
            gp_XY* result = (gp_XY*) Module1.aerq((ulong) sizeof(gp_XY));
            Module1.gp_Pnt2d__XY(GetHandle(), result);
            return new OCgp_XY(result, true);
        }

        public unsafe bool IsEqual(OCgp_Pnt2d theOther, double theLinearTolerance)
        {
            // The points (0, 0) and (0.5, 0) are equal under a tolerance of 1, but not under a
            // tolerance of 0.1.
            return Module1.gp_Pnt2d__IsEqual(GetHandle(), theOther.GetHandle(), theLinearTolerance);
        }

        public unsafe OCgp_Pnt2d(OCgp_XY theCoord)
        {
            gp_Pnt2d* obj = (gp_Pnt2d*) Module1.aerq((ulong) sizeof(gp_Pnt2d));
            Module1.gp_Pnt2d__ctor(obj, theCoord.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
