/*
 * Calls the native GeomAPI To2d with a curve and plane, and wraps the 8-byte result block as an
 * owned 2D curve.
 */
namespace VelreNex
{
    public partial class OCGeomAPI
    {
        public unsafe static OCGeom2d_Curve To2d(OCGeom_Curve C, OCgp_Pln P)
        {
            void* result = Module1.bzye(8ul);
            Module1.GeomAPI__To2d(C.GetHandle(), P.GetHandle(), result);
            return new OCGeom2d_Curve(result, true);
        }
    }
}
