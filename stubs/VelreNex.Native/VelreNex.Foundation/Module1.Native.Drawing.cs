// Stand-in for the native side of VelreNex (no kernel behind it): the natives behind the Foundation (015)
// wrapper members SolviVia.Drawing calls. They do nothing and return the default value.
internal unsafe partial class Module1
{
    internal static void gp_Pnt__Coord(void* a0, void* a1) { }
    internal static int Poly_Triangle__Value(void* a0, int a1) { return default; }
    internal static int Quantity_Color__Name(double a0, double a1, double a2) { return default; }
}
