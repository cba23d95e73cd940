/*
 * Gets the node array and the triangle array of a triangulation. Each method sizes a fresh buffer
 * from Module1.aerq to its native struct, has native code fill it, and wraps it with true. Each
 * call yields a new wrapper.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCPoly_Triangulation
    {
        public unsafe OCTColgp_Array1OfPnt Nodes()
        {
            TColgp_Array1OfPnt* result = (TColgp_Array1OfPnt*) Module1.aerq((ulong) sizeof(TColgp_Array1OfPnt));
            Module1.Poly_Triangulation__Nodes(GetHandle(), result);
            return new OCTColgp_Array1OfPnt(result, true);
        }

        public unsafe OCPoly_Array1OfTriangle Triangles()
        {
            Poly_Array1OfTriangle* result = (Poly_Array1OfTriangle*) Module1.aerq((ulong) sizeof(Poly_Array1OfTriangle));
            Module1.Poly_Triangulation__Triangles(GetHandle(), result);
            return new OCPoly_Array1OfTriangle(result, true);
        }
    }
}
