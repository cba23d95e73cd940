/*
 * Wraps a native coordinate system whose handedness can be tested with Direct and flipped with
 * YReverse. It can be built empty, converted from an OCgp_Ax2, copied, or made from a point with
 * one or two directions. Getters, Rotated and Translated hand back new owned wrappers, while
 * SetLocation and YReverse change this system in place.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_Ax3
    {
        public unsafe OCgp_Ax3()
        {
            gp_Ax3* obj = (gp_Ax3*) Module1.aerq((ulong) sizeof(gp_Ax3));
            Module1.gp_Ax3__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Ax3(OCgp_Ax2 theA)
        {
            gp_Ax3* obj = (gp_Ax3*) Module1.aerq((ulong) sizeof(gp_Ax3));
            // Converts an OCgp_Ax2 into this type in a new buffer; theA keeps its own buffer.
            Module1.gp_Ax3__ctor(obj, theA.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Ax3(OCgp_Ax3 theOther)
        {
            gp_Ax3* obj = (gp_Ax3*) Module1.aerq((ulong) sizeof(gp_Ax3));
            Module1.gp_Ax3__ctor(obj, theOther.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Ax3(OCgp_Pnt theP, OCgp_Dir theV)
        {
            gp_Ax3* obj = (gp_Ax3*) Module1.aerq((ulong) sizeof(gp_Ax3));
            Module1.gp_Ax3__ctor(obj, theP.GetHandle(), theV.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Ax3(OCgp_Pnt theP, OCgp_Dir theN, OCgp_Dir theVx)
        {
            gp_Ax3* obj = (gp_Ax3*) Module1.aerq((ulong) sizeof(gp_Ax3));
            Module1.gp_Ax3__ctor(obj, theP.GetHandle(), theN.GetHandle(), theVx.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool Direct()
        {
            // Returns true for a right-handed system; a default-built system that has gone through
            // YReverse reports false.
            return Module1.gp_Ax3__Direct(GetHandle());
        }

        public unsafe OCgp_Dir Direction()
        {
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp_Ax3__Direction(GetHandle(), result);
            return new OCgp_Dir(result, true);
        }

        public unsafe OCgp_Pnt Location()
        {
            gp_Pnt* result = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            Module1.gp_Ax3__Location(GetHandle(), result);
            return new OCgp_Pnt(result, true);
        }

        public unsafe OCgp_Dir XDirection()
        {
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp_Ax3__XDirection(GetHandle(), result);
            return new OCgp_Dir(result, true);
        }

        public unsafe OCgp_Dir YDirection()
        {
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp_Ax3__YDirection(GetHandle(), result);
            return new OCgp_Dir(result, true);
        }

        public unsafe void SetLocation(OCgp_Pnt theP)
        {
            // Only the origin moves; the directions stay as they are.
            Module1.gp_Ax3__SetLocation(GetHandle(), theP.GetHandle());
        }

        public unsafe void YReverse()
        {
            // Flips the Y direction in place without touching the main or X direction, which
            // switches the handedness that Direct reports.
            Module1.gp_Ax3__YReverse(GetHandle());
        }

        public unsafe OCgp_Ax3 Rotated(OCgp_Ax1 theA1, double theAng)
        {
            gp_Ax3* result = (gp_Ax3*) Module1.aerq((ulong) sizeof(gp_Ax3));
            // The system is rotated by theAng around theA1, and the result is written into result,
            // not into this system.
            Module1.gp_Ax3__Rotated(GetHandle(), result, theA1.GetHandle(), theAng);
            return new OCgp_Ax3(result, true);
        }

        public unsafe OCgp_Ax3 Translated(OCgp_Vec theV)
        {
            gp_Ax3* result = (gp_Ax3*) Module1.aerq((ulong) sizeof(gp_Ax3));
            Module1.gp_Ax3__Translated(GetHandle(), result, theV.GetHandle());
            return new OCgp_Ax3(result, true);
        }

        public unsafe OCgp_Ax3 Translated(OCgp_Pnt theP1, OCgp_Pnt theP2)
        {
            gp_Ax3* result = (gp_Ax3*) Module1.aerq((ulong) sizeof(gp_Ax3));
            // Moves by the vector from theP1 to theP2, the same rule as OCgp_Ax2.Translated with
            // two points.
            Module1.gp_Ax3__Translated(GetHandle(), result, theP1.GetHandle(), theP2.GetHandle());
            return new OCgp_Ax3(result, true);
        }
    }
}
