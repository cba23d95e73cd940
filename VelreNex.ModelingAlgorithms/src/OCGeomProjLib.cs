/*
 * Forwards C and S to the native GeomProjLib Project call and returns what it writes into an
 * 8-byte slot, as a new owned OCGeom_Curve.
 */
namespace VelreNex
{
    public partial class OCGeomProjLib
    {
        public unsafe static OCGeom_Curve Project(OCGeom_Curve C, OCGeom_Surface S)
        {
            void* result = Module1.bzye(8ul);
            Module1.GeomProjLib__Project(C.GetHandle(), S.GetHandle(), result);
            return new OCGeom_Curve(result, true);
        }
    }
}
