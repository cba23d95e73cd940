/*
 * Drives a native shape intersector. The constructor builds and owns it, Load passes a shape and a
 * tolerance, Perform passes a line with parameter bounds PInf and PSup, and NbPnt and Pnt read the
 * points back. The wrapper stores no results of its own, so NbPnt and Pnt reflect the native
 * object's state at the time of the call.
 */
namespace VelreNex
{
    partial class OCIntCurvesFace_ShapeIntersector
    {
        public unsafe OCIntCurvesFace_ShapeIntersector()
        {
            IntCurvesFace_ShapeIntersector* obj = (IntCurvesFace_ShapeIntersector*) Module1.bzye((ulong) sizeof(IntCurvesFace_ShapeIntersector));
            Module1.IntCurvesFace_ShapeIntersector__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void Load(OCTopoDS_Shape Sh, double Tol)
        {
            Module1.IntCurvesFace_ShapeIntersector__Load(NativeHandle, Sh.GetHandle(), Tol);
        }

        public unsafe int NbPnt()
        {
            return Module1.IntCurvesFace_ShapeIntersector__NbPnt(NativeHandle);
        }

        public unsafe void Perform(OCgp_Lin L, double PInf, double PSup)
        {
            Module1.IntCurvesFace_ShapeIntersector__Perform(NativeHandle, L.GetHandle(), PInf, PSup);
        }

        public unsafe OCgp_Pnt Pnt(int I)
        {
            void* result = Module1.bzye((ulong) sizeof(gp_Pnt));
            Module1.IntCurvesFace_ShapeIntersector__Pnt(NativeHandle, I, result);
            return new OCgp_Pnt(result, true);
        }
    }
}
