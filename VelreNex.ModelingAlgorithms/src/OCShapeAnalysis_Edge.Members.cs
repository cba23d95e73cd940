/*
 * Creates and owns a native edge analyser and exposes its overlap check between two edges.
 */
namespace VelreNex
{
    partial class OCShapeAnalysis_Edge
    {
        public unsafe OCShapeAnalysis_Edge()
        {
            ShapeAnalysis_Edge* obj = (ShapeAnalysis_Edge*) Module1.bzye((ulong) sizeof(ShapeAnalysis_Edge));
            Module1.ShapeAnalysis_Edge__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool CheckOverlapping(OCTopoDS_Edge theEdge1, OCTopoDS_Edge theEdge2, ref double theTolOverlap)
        {
            // theTolOverlap is passed by reference, so the native check may change the caller's
            // variable as well as return the bool.
            return Module1.ShapeAnalysis_Edge__CheckOverlapping(NativeHandle, theEdge1.GetHandle(), theEdge2.GetHandle(), ref theTolOverlap);
        }
    }
}
