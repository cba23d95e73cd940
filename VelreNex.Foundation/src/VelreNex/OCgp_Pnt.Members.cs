/*
 * Provides native-backed operations on a 3D point. Constructors fill a buffer from Module1.aerq
 * and mark it owned, so OCgp_Pnt's cleanup later releases it through Module1.aerr. Queries read
 * coordinates, distances and equality within a tolerance. BaryCenter and Rotate change this point
 * in place, while Rotated, Transformed and Translated return results in new buffers owned by the
 * returned wrapper.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_Pnt
    {
        public unsafe OCgp_Pnt()
        {
            gp_Pnt* obj = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            // The default point is the origin.
            Module1.gp_Pnt__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Pnt(double theXp, double theYp, double theZp)
        {
            gp_Pnt* obj = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            Module1.gp_Pnt__ctor(obj, theXp, theYp, theZp);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Pnt(OCgp_XYZ theCoord)
        {
            gp_Pnt* obj = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            Module1.gp_Pnt__ctor(obj, theCoord.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe double X()
        {
            return Module1.gp_Pnt__X(GetHandle());
        }

        public unsafe double Y()
        {
            return Module1.gp_Pnt__Y(GetHandle());
        }

        public unsafe double Z()
        {
            return Module1.gp_Pnt__Z(GetHandle());
        }

        public unsafe OCgp_XYZ XYZ()
        {
            gp_XYZ* result = (gp_XYZ*) Module1.aerq((ulong) sizeof(gp_XYZ));
            Module1.gp_Pnt__XYZ(GetHandle(), result);
            return new OCgp_XYZ(result, true);
        }

        public unsafe double Distance(OCgp_Pnt theOther)
        {
            // The distance from (0, 0, 0) to (3, 4, 0) is 5.
            return Module1.gp_Pnt__Distance(GetHandle(), theOther.GetHandle());
        }

        public unsafe double SquareDistance(OCgp_Pnt theOther)
        {
            // The same pair of points gives 25; comparing squared values skips the square root.
            return Module1.gp_Pnt__SquareDistance(GetHandle(), theOther.GetHandle());
        }

        public unsafe bool IsEqual(OCgp_Pnt theOther, double theLinearTolerance)
        {
            // Two points count as equal when their distance is at most theLinearTolerance.
            return Module1.gp_Pnt__IsEqual(GetHandle(), theOther.GetHandle(), theLinearTolerance);
        }

        public unsafe void BaryCenter(double theAlpha, OCgp_Pnt theP, double theBeta)
        {
            // Replaces this point by (theAlpha * this + theBeta * theP) / (theAlpha + theBeta);
            // with both weights 1, the points (0, 0, 0) and (2, 0, 0) give (1, 0, 0).
            Module1.gp_Pnt__BaryCenter(GetHandle(), theAlpha, theP.GetHandle(), theBeta);
        }

        public unsafe void Rotate(OCgp_Ax1 theA1, double theAng)
        {
            Module1.gp_Pnt__Rotate(GetHandle(), theA1.GetHandle(), theAng);
        }

        public unsafe OCgp_Pnt Rotated(OCgp_Ax1 theA1, double theAng)
        {
            gp_Pnt* result = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            // The rotated point is written to result rather than into this point's buffer.
            Module1.gp_Pnt__Rotated(GetHandle(), result, theA1.GetHandle(), theAng);
            return new OCgp_Pnt(result, true);
        }

        public unsafe OCgp_Pnt Transformed(OCgp_Trsf theT)
        {
            gp_Pnt* result = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            Module1.gp_Pnt__Transformed(GetHandle(), result, theT.GetHandle());
            return new OCgp_Pnt(result, true);
        }

        public unsafe OCgp_Pnt Translated(OCgp_Vec theV)
        {
            gp_Pnt* result = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            Module1.gp_Pnt__Translated(GetHandle(), result, theV.GetHandle());
            return new OCgp_Pnt(result, true);
        }

        public unsafe OCgp_Pnt Translated(OCgp_Pnt theP1, OCgp_Pnt theP2)
        {
            gp_Pnt* result = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            // Moves by the vector from theP1 to theP2, so (1, 1, 1) with (0, 0, 0) and (2, 0, 0)
            // becomes (3, 1, 1) in the new buffer.
            Module1.gp_Pnt__Translated(GetHandle(), result, theP1.GetHandle(), theP2.GetHandle());
            return new OCgp_Pnt(result, true);
        }
    }
}
