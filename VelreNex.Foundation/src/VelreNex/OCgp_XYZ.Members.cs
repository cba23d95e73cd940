/*
 * Wraps a native gp_XYZ triple. Added, Subtracted and Multiplied return new owning wrappers around
 * separate storage from Module1.aerq. Cross and Subtract act on this object's native value in
 * place and return nothing, so Subtract and Subtracted differ in whether the receiver changes.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_XYZ
    {
        public unsafe OCgp_XYZ(double theX, double theY, double theZ)
        {
            gp_XYZ* obj = (gp_XYZ*) Module1.aerq((ulong) sizeof(gp_XYZ));
            Module1.gp_XYZ__ctor(obj, theX, theY, theZ);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe double X()
        {
            return Module1.gp_XYZ__X(GetHandle());
        }

        public unsafe double Y()
        {
            return Module1.gp_XYZ__Y(GetHandle());
        }

        public unsafe double Z()
        {
            return Module1.gp_XYZ__Z(GetHandle());
        }

        /// <summary>
        /// The tolerance passes straight through, and the result is a bool, so nothing needs
        /// disposing.
        /// </summary>
        public unsafe bool IsEqual(OCgp_XYZ theOther, double theTolerance)
        {
            return Module1.gp_XYZ__IsEqual(GetHandle(), theOther.GetHandle(), theTolerance);
        }

        public unsafe OCgp_XYZ Subtracted(OCgp_XYZ theOther)
        {
            gp_XYZ* result = (gp_XYZ*) Module1.aerq((ulong) sizeof(gp_XYZ));
            Module1.gp_XYZ__Subtracted(GetHandle(), result, theOther.GetHandle());
            return new OCgp_XYZ(result, true);
        }

        public unsafe OCgp_XYZ Added(OCgp_XYZ theOther)
        {
            gp_XYZ* result = (gp_XYZ*) Module1.aerq((ulong) sizeof(gp_XYZ));
            Module1.gp_XYZ__Added(GetHandle(), result, theOther.GetHandle());
            return new OCgp_XYZ(result, true);
        }

        /// <summary>
        /// This works in place, so after the call this wrapper's native value, and that of any
        /// wrapper sharing its pointer, is the changed one. theOther is passed by handle only.
        /// </summary>
        public unsafe void Cross(OCgp_XYZ theOther)
        {
            Module1.gp_XYZ__Cross(GetHandle(), theOther.GetHandle());
        }

        public unsafe OCgp_XYZ Multiplied(double theScalar)
        {
            gp_XYZ* result = (gp_XYZ*) Module1.aerq((ulong) sizeof(gp_XYZ));
            Module1.gp_XYZ__Multiplied(GetHandle(), result, theScalar);
            return new OCgp_XYZ(result, true);
        }

        /// <summary>
        /// Unlike Subtracted, this returns nothing and leaves the difference in this object's own
        /// native value.
        /// </summary>
        public unsafe void Subtract(OCgp_XYZ theOther)
        {
            Module1.gp_XYZ__Subtract(GetHandle(), theOther.GetHandle());
        }
    }
}
