/*
 * Gives the triangle array's length and its elements. Value fills a fresh struct-sized buffer with
 * the triangle at theIndex and wraps it, so each call returns a separate wrapper.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCPoly_Array1OfTriangle
    {
        public unsafe int Length()
        {
            return Module1.Poly_Array1OfTriangle__Length(GetHandle());
        }

        public unsafe OCPoly_Triangle Value(int theIndex)
        {
            Poly_Triangle* result = (Poly_Triangle*) Module1.aerq((ulong) sizeof(Poly_Triangle));
            Module1.Poly_Array1OfTriangle__Value(GetHandle(), result, theIndex);
            return new OCPoly_Triangle(result, true);
        }
    }
}
