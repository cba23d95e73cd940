/*
 * Builds a native gp_XY from two numbers and forwards the getters and the arithmetic to Module1.
 * Added, Subtracted and Multiplied each get a separate gp_XY-sized pointer from Module1.aerq and
 * have the native call write the result there. They return that result in a new owning wrapper,
 * and the wrapper does nothing to this object's handle.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_XY
    {
        public unsafe OCgp_XY(double theX, double theY)
        {
            gp_XY* obj = (gp_XY*) Module1.aerq((ulong) sizeof(gp_XY));
            Module1.gp_XY__ctor(obj, theX, theY);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe double X()
        {
            return Module1.gp_XY__X(GetHandle());
        }

        public unsafe double Y()
        {
            return Module1.gp_XY__Y(GetHandle());
        }

        /// <summary>
        /// theOther stays owned by its caller, and only its handle is passed on.
        /// </summary>
        public unsafe OCgp_XY Added(OCgp_XY theOther)
        {
            gp_XY* result = (gp_XY*) Module1.aerq((ulong) sizeof(gp_XY));
            Module1.gp_XY__Added(GetHandle(), result, theOther.GetHandle());
            return new OCgp_XY(result, true);
        }

        public unsafe OCgp_XY Subtracted(OCgp_XY theOther)
        {
            gp_XY* result = (gp_XY*) Module1.aerq((ulong) sizeof(gp_XY));
            Module1.gp_XY__Subtracted(GetHandle(), result, theOther.GetHandle());
            return new OCgp_XY(result, true);
        }

        public unsafe OCgp_XY Multiplied(double theScalar)
        {
            gp_XY* result = (gp_XY*) Module1.aerq((ulong) sizeof(gp_XY));
            Module1.gp_XY__Multiplied(GetHandle(), result, theScalar);
            return new OCgp_XY(result, true);
        }
    }
}
