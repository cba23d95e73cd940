/*
 * Owns a native surface analyser built over S, and turns a 3D point plus a precision preci into a
 * new owned OCgp_Pnt2d.
 */
namespace VelreNex
{
    partial class OCShapeAnalysis_Surface
    {
        /// <summary>
        /// The base is created through its OCDummy constructor, and the native handle is stored
        /// here afterwards in an 8-byte slot.
        /// </summary>
        public unsafe OCShapeAnalysis_Surface(OCGeom_Surface S) : base((OCDummy) null)
        {
            Handle_ShapeAnalysis_Surface* obj = (Handle_ShapeAnalysis_Surface*) Module1.bzye(8ul);
            Module1.ShapeAnalysis_Surface__ctor(obj, S.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Pnt2d ValueOfUV(OCgp_Pnt P3D, double preci)
        {
            void* result = Module1.bzye((ulong) sizeof(gp_Pnt2d));
            Module1.ShapeAnalysis_Surface__ValueOfUV(NativeHandle, P3D.GetHandle(), preci, result);
            return new OCgp_Pnt2d(result, true);
        }
    }
}
