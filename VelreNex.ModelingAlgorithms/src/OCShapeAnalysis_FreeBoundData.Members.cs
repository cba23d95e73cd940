/*
 * FreeBound fills a fresh sizeof(TopoDS_Wire) buffer and returns it as an owned OCTopoDS_Wire, a
 * separate one on each call.
 */
namespace VelreNex
{
    partial class OCShapeAnalysis_FreeBoundData
    {
        public unsafe OCTopoDS_Wire FreeBound()
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Wire));
            Module1.ShapeAnalysis_FreeBoundData__FreeBound(NativeHandle, result);
            return new OCTopoDS_Wire(result, true);
        }
    }
}
