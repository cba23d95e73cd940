/*
 * Wraps the native gp_Vec and forwards every method to a Module1 entry point with this wrapper's
 * handle. Queries return plain doubles or bools. A method that yields a vector or coordinate
 * triple first gets a pointer from Module1.aerq sized to the native type, lets the native call
 * fill it, and wraps it with ownership true, so each result is a new object the caller must
 * dispose. Multiply instead changes this vector in place and returns nothing.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_Vec
    {
        public unsafe OCgp_Vec()
        {
            // The native constructor runs on the pointer before the pointer is stored in
            // NativeHandle, and the same order holds in every constructor below.
            gp_Vec* obj = (gp_Vec*) Module1.aerq((ulong) sizeof(gp_Vec));
            Module1.gp_Vec__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Vec(OCgp_Dir theV)
        {
            gp_Vec* obj = (gp_Vec*) Module1.aerq((ulong) sizeof(gp_Vec));
            Module1.gp_Vec__ctor(obj, theV.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Vec(OCgp_XYZ theCoord)
        {
            gp_Vec* obj = (gp_Vec*) Module1.aerq((ulong) sizeof(gp_Vec));
            Module1.gp_Vec__ctor(obj, theCoord.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Vec(double theXv, double theYv, double theZv)
        {
            gp_Vec* obj = (gp_Vec*) Module1.aerq((ulong) sizeof(gp_Vec));
            Module1.gp_Vec__ctor(obj, theXv, theYv, theZv);
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// Both point wrappers are passed by handle only, and this constructor does not dispose
        /// them.
        /// </summary>
        public unsafe OCgp_Vec(OCgp_Pnt theP1, OCgp_Pnt theP2)
        {
            gp_Vec* obj = (gp_Vec*) Module1.aerq((ulong) sizeof(gp_Vec));
            Module1.gp_Vec__ctor(obj, theP1.GetHandle(), theP2.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe double X()
        {
            return Module1.gp_Vec__X(GetHandle());
        }

        public unsafe double Y()
        {
            return Module1.gp_Vec__Y(GetHandle());
        }

        public unsafe double Z()
        {
            return Module1.gp_Vec__Z(GetHandle());
        }

        public unsafe OCgp_XYZ XYZ()
        {
            // The result lives at its own pointer from Module1.aerq, separate from this vector's
            // pointer, and the new wrapper owns it.
            gp_XYZ* result = (gp_XYZ*) Module1.aerq((ulong) sizeof(gp_XYZ));
            Module1.gp_Vec__XYZ(GetHandle(), result);
            return new OCgp_XYZ(result, true);
        }

        public unsafe double Angle(OCgp_Vec theOther)
        {
            return Module1.gp_Vec__Angle(GetHandle(), theOther.GetHandle());
        }

        /// <summary>
        /// The output pointer comes second, after this vector's handle and before the two operand
        /// handles, matching the other result-returning calls here.
        /// </summary>
        public unsafe OCgp_Vec CrossCrossed(OCgp_Vec theV1, OCgp_Vec theV2)
        {
            gp_Vec* result = (gp_Vec*) Module1.aerq((ulong) sizeof(gp_Vec));
            Module1.gp_Vec__CrossCrossed(GetHandle(), result, theV1.GetHandle(), theV2.GetHandle());
            return new OCgp_Vec(result, true);
        }

        public unsafe OCgp_Vec Crossed(OCgp_Vec theRight)
        {
            gp_Vec* result = (gp_Vec*) Module1.aerq((ulong) sizeof(gp_Vec));
            Module1.gp_Vec__Crossed(GetHandle(), result, theRight.GetHandle());
            return new OCgp_Vec(result, true);
        }

        /// <summary>
        /// A plain double comes back, so no native storage is created here and nothing needs
        /// disposing.
        /// </summary>
        public unsafe double Dot(OCgp_Vec theOther)
        {
            return Module1.gp_Vec__Dot(GetHandle(), theOther.GetHandle());
        }

        /// <summary>
        /// The tolerance is passed through as given, and the wrapper adds no check of its own.
        /// </summary>
        public unsafe bool IsParallel(OCgp_Vec theOther, double theAngularTolerance)
        {
            return Module1.gp_Vec__IsParallel(GetHandle(), theOther.GetHandle(), theAngularTolerance);
        }

        public unsafe double Magnitude()
        {
            return Module1.gp_Vec__Magnitude(GetHandle());
        }

        /// <summary>
        /// Multiplied leaves this vector's handle untouched and returns a new owned vector, whereas
        /// Multiply below changes this vector.
        /// </summary>
        public unsafe OCgp_Vec Multiplied(double theScalar)
        {
            gp_Vec* result = (gp_Vec*) Module1.aerq((ulong) sizeof(gp_Vec));
            Module1.gp_Vec__Multiplied(GetHandle(), result, theScalar);
            return new OCgp_Vec(result, true);
        }

        /// <summary>
        /// This changes the native vector behind this wrapper, so any other wrapper built on the
        /// same pointer sees the change.
        /// </summary>
        public unsafe void Multiply(double theScalar)
        {
            Module1.gp_Vec__Multiply(GetHandle(), theScalar);
        }

        public unsafe OCgp_Vec Normalized()
        {
            gp_Vec* result = (gp_Vec*) Module1.aerq((ulong) sizeof(gp_Vec));
            Module1.gp_Vec__Normalized(GetHandle(), result);
            return new OCgp_Vec(result, true);
        }

        public unsafe OCgp_Vec Reversed()
        {
            gp_Vec* result = (gp_Vec*) Module1.aerq((ulong) sizeof(gp_Vec));
            Module1.gp_Vec__Reversed(GetHandle(), result);
            return new OCgp_Vec(result, true);
        }

        public unsafe OCgp_Vec Scaled(double theS)
        {
            gp_Vec* result = (gp_Vec*) Module1.aerq((ulong) sizeof(gp_Vec));
            Module1.gp_Vec__Scaled(GetHandle(), result, theS);
            return new OCgp_Vec(result, true);
        }

        /// <summary>
        /// theRight stays owned by its caller, while the returned vector is owned by the new
        /// wrapper and must be disposed.
        /// </summary>
        public unsafe OCgp_Vec Subtracted(OCgp_Vec theRight)
        {
            gp_Vec* result = (gp_Vec*) Module1.aerq((ulong) sizeof(gp_Vec));
            Module1.gp_Vec__Subtracted(GetHandle(), result, theRight.GetHandle());
            return new OCgp_Vec(result, true);
        }

        /// <summary>
        /// All three vectors are passed by handle, and the result is a plain double, so nothing new
        /// needs disposing.
        /// </summary>
        public unsafe double AngleWithRef(OCgp_Vec theOther, OCgp_Vec theVRef)
        {
            return Module1.gp_Vec__AngleWithRef(GetHandle(), theOther.GetHandle(), theVRef.GetHandle());
        }
    }
}
