/*
 * Wraps a native array of points whose valid indices run from a caller-chosen lower bound to an
 * upper bound. Points go in through SetValue and come out of Value as separate wrappers.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTColgp_Array1OfPnt
    {
        public unsafe OCTColgp_Array1OfPnt(int theLower, int theUpper)
        {
            // Bounds are inclusive: theLower 1 and theUpper 10 give a Length of 10.
            TColgp_Array1OfPnt* obj = (TColgp_Array1OfPnt*) Module1.aerq((ulong) sizeof(TColgp_Array1OfPnt));
            Module1.TColgp_Array1OfPnt__ctor(obj, theLower, theUpper);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void SetValue(int theIndex, OCgp_Pnt theItem)
        {
            Module1.TColgp_Array1OfPnt__SetValue(GetHandle(), theIndex, theItem.GetHandle());
        }

        public unsafe int Length()
        {
            return Module1.TColgp_Array1OfPnt__Length(GetHandle());
        }

        public unsafe OCgp_Pnt Value(int theIndex)
        {
            // The point is written into a fresh buffer, so the returned wrapper is separate from
            // the array's own storage.
            gp_Pnt* result = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            Module1.TColgp_Array1OfPnt__Value(GetHandle(), result, theIndex);
            return new OCgp_Pnt(result, true);
        }
    }
}
