/*
 * Wraps a native plane built from an OCgp_Ax3 system or from a point and a normal. It reads back
 * its normal axis, its full placement and the distance to a point.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_Pln
    {
        public unsafe OCgp_Pln(OCgp_Ax3 theA3)
        {
            gp_Pln* obj = (gp_Pln*) Module1.aerq((ulong) sizeof(gp_Pln));
            Module1.gp_Pln__ctor(obj, theA3.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Pln(OCgp_Pnt theP, OCgp_Dir theV)
        {
            gp_Pln* obj = (gp_Pln*) Module1.aerq((ulong) sizeof(gp_Pln));
            Module1.gp_Pln__ctor(obj, theP.GetHandle(), theV.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Ax1 Axis()
        {
            gp_Ax1* result = (gp_Ax1*) Module1.aerq((ulong) sizeof(gp_Ax1));
            Module1.gp_Pln__Axis(GetHandle(), result);
            return new OCgp_Ax1(result, true);
        }

        public unsafe double Distance(OCgp_Pnt theP)
        {
            // The distance is unsigned: for the plane through the origin with normal (0, 0, 1),
            // the points (0, 0, 2) and (0, 0, -2) are both 2 away.
            return Module1.gp_Pln__Distance(GetHandle(), theP.GetHandle());
        }

        public unsafe OCgp_Ax3 Position()
        {
            gp_Ax3* result = (gp_Ax3*) Module1.aerq((ulong) sizeof(gp_Ax3));
            Module1.gp_Pln__Position(GetHandle(), result);
            return new OCgp_Ax3(result, true);
        }
    }
}
