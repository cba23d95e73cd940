/*
 * Returns the triangle's int entry at Index from native code.
 */
namespace VelreNex
{
    public partial class OCPoly_Triangle
    {
        public unsafe int Value(int Index)
        {
            return Module1.Poly_Triangle__Value(GetHandle(), Index);
        }
    }
}
