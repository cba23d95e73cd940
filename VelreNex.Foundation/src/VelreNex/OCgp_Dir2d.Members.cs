/*
 * Wraps a native 2D unit direction built from a 2D vector, two numbers or an XY pair, and measures
 * the angle to another direction.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_Dir2d
    {
        public unsafe OCgp_Dir2d(OCgp_Vec2d theV)
        {
            gp_Dir2d* obj = (gp_Dir2d*) Module1.aerq((ulong) sizeof(gp_Dir2d));
            Module1.gp_Dir2d__ctor(obj, theV.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Dir2d(double theXv, double theYv)
        {
            gp_Dir2d* obj = (gp_Dir2d*) Module1.aerq((ulong) sizeof(gp_Dir2d));
            // The pair is scaled to unit length, so (3, 4) is stored as (0.6, 0.8).
            Module1.gp_Dir2d__ctor(obj, theXv, theYv);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe double Angle(OCgp_Dir2d theOther)
        {
            // The 2D angle is signed, measured from this direction to theOther.
            return Module1.gp_Dir2d__Angle(GetHandle(), theOther.GetHandle());
        }

        public unsafe OCgp_Dir2d(OCgp_XY theCoord)
        {
            gp_Dir2d* obj = (gp_Dir2d*) Module1.aerq((ulong) sizeof(gp_Dir2d));
            Module1.gp_Dir2d__ctor(obj, theCoord.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
