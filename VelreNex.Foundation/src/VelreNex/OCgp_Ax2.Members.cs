/*
 * Wraps a native coordinate system made of a location, a main direction, and X and Y directions.
 * Constructors build it from nothing, from another system, from a point and a main direction, or
 * from a point, a main direction and an X direction. Getters return new owned wrappers, and the
 * Set methods change this system in place. Translated returns the moved system in a new buffer.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_Ax2
    {
        public unsafe OCgp_Ax2()
        {
            gp_Ax2* obj = (gp_Ax2*) Module1.aerq((ulong) sizeof(gp_Ax2));
            Module1.gp_Ax2__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Ax2(OCgp_Ax2 theOther)
        {
            gp_Ax2* obj = (gp_Ax2*) Module1.aerq((ulong) sizeof(gp_Ax2));
            // Copy constructor: the new system gets its own buffer, so later Set calls on either
            // system don't reach the other.
            Module1.gp_Ax2__ctor(obj, theOther.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Ax2(OCgp_Pnt theP, OCgp_Dir theV)
        {
            gp_Ax2* obj = (gp_Ax2*) Module1.aerq((ulong) sizeof(gp_Ax2));
            // Only the main direction is given here, so the native constructor chooses the X and Y
            // directions.
            Module1.gp_Ax2__ctor(obj, theP.GetHandle(), theV.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Ax2(OCgp_Pnt theP, OCgp_Dir theN, OCgp_Dir theVx)
        {
            gp_Ax2* obj = (gp_Ax2*) Module1.aerq((ulong) sizeof(gp_Ax2));
            Module1.gp_Ax2__ctor(obj, theP.GetHandle(), theN.GetHandle(), theVx.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Dir Direction()
        {
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp_Ax2__Direction(GetHandle(), result);
            return new OCgp_Dir(result, true);
        }

        public unsafe OCgp_Pnt Location()
        {
            gp_Pnt* result = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            Module1.gp_Ax2__Location(GetHandle(), result);
            return new OCgp_Pnt(result, true);
        }

        public unsafe OCgp_Dir XDirection()
        {
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp_Ax2__XDirection(GetHandle(), result);
            return new OCgp_Dir(result, true);
        }

        public unsafe OCgp_Dir YDirection()
        {
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp_Ax2__YDirection(GetHandle(), result);
            return new OCgp_Dir(result, true);
        }

        public unsafe void SetDirection(OCgp_Dir theV)
        {
            // Mutates this system through its handle rather than returning a new one, so every
            // wrapper sharing this handle sees the change.
            Module1.gp_Ax2__SetDirection(GetHandle(), theV.GetHandle());
        }

        public unsafe void SetLocation(OCgp_Pnt theP)
        {
            Module1.gp_Ax2__SetLocation(GetHandle(), theP.GetHandle());
        }

        public unsafe void SetXDirection(OCgp_Dir theVx)
        {
            Module1.gp_Ax2__SetXDirection(GetHandle(), theVx.GetHandle());
        }

        public unsafe void SetYDirection(OCgp_Dir theVy)
        {
            Module1.gp_Ax2__SetYDirection(GetHandle(), theVy.GetHandle());
        }

        public unsafe OCgp_Ax2 Translated(OCgp_Vec theV)
        {
            gp_Ax2* result = (gp_Ax2*) Module1.aerq((ulong) sizeof(gp_Ax2));
            Module1.gp_Ax2__Translated(GetHandle(), result, theV.GetHandle());
            return new OCgp_Ax2(result, true);
        }

        public unsafe OCgp_Ax2 Translated(OCgp_Pnt theP1, OCgp_Pnt theP2)
        {
            gp_Ax2* result = (gp_Ax2*) Module1.aerq((ulong) sizeof(gp_Ax2));
            // Moves by the vector from theP1 to theP2: a system at (1, 1, 1) translated with
            // points (0, 0, 0) and (2, 0, 0) ends up at (3, 1, 1).
            Module1.gp_Ax2__Translated(GetHandle(), result, theP1.GetHandle(), theP2.GetHandle());
            return new OCgp_Ax2(result, true);
        }
    }
}
