/*
 * Builds and owns a native free-bound analyser for a shape, with a tolerance and two split flags.
 * It then exposes Perform, three counts, and indexed access to closed and open free bounds. Each
 * returned OCShapeAnalysis_FreeBoundData owns its own 8-byte handle slot.
 */
namespace VelreNex
{
    partial class OCShapeAnalysis_FreeBoundsProperties
    {
        public unsafe OCShapeAnalysis_FreeBoundsProperties(OCTopoDS_Shape shape, double tolerance, bool splitclosed, bool splitopen)
        {
            ShapeAnalysis_FreeBoundsProperties* obj = (ShapeAnalysis_FreeBoundsProperties*) Module1.bzye((ulong) sizeof(ShapeAnalysis_FreeBoundsProperties));
            Module1.ShapeAnalysis_FreeBoundsProperties__ctor(obj, shape.GetHandle(), tolerance, splitclosed, splitopen);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool Perform()
        {
            // Returns the native bool unchanged; the wrapper does not record it anywhere.
            return Module1.ShapeAnalysis_FreeBoundsProperties__Perform(NativeHandle);
        }

        public unsafe int NbFreeBounds()
        {
            return Module1.ShapeAnalysis_FreeBoundsProperties__NbFreeBounds(NativeHandle);
        }

        public unsafe int NbClosedFreeBounds()
        {
            return Module1.ShapeAnalysis_FreeBoundsProperties__NbClosedFreeBounds(NativeHandle);
        }

        public unsafe int NbOpenFreeBounds()
        {
            return Module1.ShapeAnalysis_FreeBoundsProperties__NbOpenFreeBounds(NativeHandle);
        }

        public unsafe OCShapeAnalysis_FreeBoundData ClosedFreeBound(int index)
        {
            // The request is an 8-byte handle slot, not sizeof of a native type, because the
            // result is wrapped as a handle-based FreeBoundData; index is forwarded with no check.
            void* result = Module1.bzye(8ul);
            Module1.ShapeAnalysis_FreeBoundsProperties__ClosedFreeBound(NativeHandle, index, result);
            return new OCShapeAnalysis_FreeBoundData(result, true);
        }

        public unsafe OCShapeAnalysis_FreeBoundData OpenFreeBound(int index)
        {
            void* result = Module1.bzye(8ul);
            Module1.ShapeAnalysis_FreeBoundsProperties__OpenFreeBound(NativeHandle, index, result);
            return new OCShapeAnalysis_FreeBoundData(result, true);
        }
    }
}
