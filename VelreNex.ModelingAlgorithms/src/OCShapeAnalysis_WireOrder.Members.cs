/*
 * Wraps a native wire-ordering object created with mode3d and tol. Add passes start and end
 * points, Perform takes a closed flag, and IsDone, NbEdges and Ordered(n) read back from the same
 * native object. The wrapper keeps no state of its own beyond the handle.
 */
namespace VelreNex
{
    partial class OCShapeAnalysis_WireOrder
    {
        public unsafe OCShapeAnalysis_WireOrder(bool mode3d, double tol)
        {
            ShapeAnalysis_WireOrder* obj = (ShapeAnalysis_WireOrder*) Module1.bzye((ulong) sizeof(ShapeAnalysis_WireOrder));
            Module1.ShapeAnalysis_WireOrder__ctor(obj, mode3d, tol);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void Add(OCgp_XYZ start3d, OCgp_XYZ end3d)
        {
            Module1.ShapeAnalysis_WireOrder__Add(NativeHandle, start3d.GetHandle(), end3d.GetHandle());
        }

        public unsafe bool IsDone()
        {
            return Module1.ShapeAnalysis_WireOrder__IsDone(NativeHandle);
        }

        public unsafe int NbEdges()
        {
            return Module1.ShapeAnalysis_WireOrder__NbEdges(NativeHandle);
        }

        public unsafe int Ordered(int n)
        {
            // n is passed through with no check.
            return Module1.ShapeAnalysis_WireOrder__Ordered(NativeHandle, n);
        }

        public unsafe void Perform(bool closed)
        {
            Module1.ShapeAnalysis_WireOrder__Perform(NativeHandle, closed);
        }
    }
}
