/*
 * Reads the triangle's three values into the caller's ref variables in one native call.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCPoly_Triangle
    {
        public unsafe void Get(ref int theN1, ref int theN2, ref int theN3)
        {
            Module1.Poly_Triangle__Get(GetHandle(), ref theN1, ref theN2, ref theN3);
        }
    }
}
