/*
 * Wraps a native unit direction in 3D. Constructors take nothing, a vector, an XYZ triple or three
 * numbers, and the native side scales the input to length one, so (3, 0, 4) is stored as (0.6, 0,
 * 0.8). Queries read components, angles and tolerance tests. Reverse and Rotate change this
 * direction in place, while Reversed, Rotated, Crossed and Transformed write into a new buffer
 * handed to an owning wrapper.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_Dir
    {
        public unsafe OCgp_Dir()
        {
            gp_Dir* obj = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp_Dir__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Dir(OCgp_Vec theV)
        {
            gp_Dir* obj = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp_Dir__ctor(obj, theV.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Dir(OCgp_XYZ theCoord)
        {
            gp_Dir* obj = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp_Dir__ctor(obj, theCoord.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Dir(double theXv, double theYv, double theZv)
        {
            gp_Dir* obj = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp_Dir__ctor(obj, theXv, theYv, theZv);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe double X()
        {
            return Module1.gp_Dir__X(GetHandle());
        }

        public unsafe double Y()
        {
            return Module1.gp_Dir__Y(GetHandle());
        }

        public unsafe double Z()
        {
            return Module1.gp_Dir__Z(GetHandle());
        }

        public unsafe OCgp_XYZ XYZ()
        {
            gp_XYZ* result = (gp_XYZ*) Module1.aerq((ulong) sizeof(gp_XYZ));
            Module1.gp_Dir__XYZ(GetHandle(), result);
            return new OCgp_XYZ(result, true);
        }

        public unsafe void SetCoord(double theXv, double theYv, double theZv)
        {
            // The three values are scaled to unit length just as in the constructor, so (0, 2, 0)
            // is stored as (0, 1, 0).
            Module1.gp_Dir__SetCoord(GetHandle(), theXv, theYv, theZv);
        }

        public unsafe void SetX(double theX)
        {
            // Changing one component renormalizes the whole direction, so the other components can
            // change too.
            Module1.gp_Dir__SetX(GetHandle(), theX);
        }

        public unsafe void SetY(double theY)
        {
            Module1.gp_Dir__SetY(GetHandle(), theY);
        }

        public unsafe void SetZ(double theZ)
        {
            Module1.gp_Dir__SetZ(GetHandle(), theZ);
        }

        public unsafe double Angle(OCgp_Dir theOther)
        {
            // Returns the unsigned angle between the two directions; AngleWithRef gives the signed
            // form.
            return Module1.gp_Dir__Angle(GetHandle(), theOther.GetHandle());
        }

        public unsafe OCgp_Dir Crossed(OCgp_Dir theRight)
        {
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            // Cross product of two unit directions: DX crossed with DY gives DZ.
            Module1.gp_Dir__Crossed(GetHandle(), result, theRight.GetHandle());
            return new OCgp_Dir(result, true);
        }

        public unsafe bool IsEqual(OCgp_Dir theOther, double theAngularTolerance)
        {
            // theAngularTolerance is an angle, and directions within it of each other count as
            // equal.
            return Module1.gp_Dir__IsEqual(GetHandle(), theOther.GetHandle(), theAngularTolerance);
        }

        public unsafe bool IsNormal(OCgp_Dir theOther, double theAngularTolerance)
        {
            return Module1.gp_Dir__IsNormal(GetHandle(), theOther.GetHandle(), theAngularTolerance);
        }

        public unsafe bool IsParallel(OCgp_Dir theOther, double theAngularTolerance)
        {
            return Module1.gp_Dir__IsParallel(GetHandle(), theOther.GetHandle(), theAngularTolerance);
        }

        public unsafe void Reverse()
        {
            // Mutates this direction: (1, 0, 0) becomes (-1, 0, 0).
            Module1.gp_Dir__Reverse(GetHandle());
        }

        public unsafe OCgp_Dir Reversed()
        {
            // Returns the negated direction in a new buffer instead of changing this one.
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp_Dir__Reversed(GetHandle(), result);
            return new OCgp_Dir(result, true);
        }

        public unsafe void Rotate(OCgp_Ax1 theA1, double theAng)
        {
            Module1.gp_Dir__Rotate(GetHandle(), theA1.GetHandle(), theAng);
        }

        public unsafe OCgp_Dir Rotated(OCgp_Ax1 theA1, double theAng)
        {
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp_Dir__Rotated(GetHandle(), result, theA1.GetHandle(), theAng);
            return new OCgp_Dir(result, true);
        }

        public unsafe OCgp_Dir Transformed(OCgp_Trsf theT)
        {
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp_Dir__Transformed(GetHandle(), result, theT.GetHandle());
            return new OCgp_Dir(result, true);
        }

        public unsafe void Coord(ref double theXv, ref double theYv, ref double theZv)
        {
            // The native call writes the three components straight into the caller's variables
            // through the ref arguments.
            Module1.gp_Dir__Coord(GetHandle(), ref theXv, ref theYv, ref theZv);
        }

        public unsafe bool IsOpposite(OCgp_Dir theOther, double theAngularTolerance)
        {
            // Opposite means pointing the other way within the tolerance, as (1, 0, 0) and (-1, 0,
            // 0) do.
            return Module1.gp_Dir__IsOpposite(GetHandle(), theOther.GetHandle(), theAngularTolerance);
        }
    }
}
