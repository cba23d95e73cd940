// Stand-in for the native side of VelreNex (no kernel behind it): the natives behind the part 016
// wrapper members that BELTETRA.Utils calls. They do nothing and return the default value.
internal static unsafe partial class Module1
{
    internal static double GCPnts_AbscissaPoint__Length(void* a0) { return default; }
    internal static void Geom2dInt_GInter__ctor(void* self, void* a0, void* a1, double a2, double a3) { }
    internal static bool Geom2dInt_GInter__IsDone(void* self) { return default; }
    internal static int Geom2dInt_GInter__NbPoints(void* self) { return default; }
    internal static void* Geom2dInt_GInter__Point(void* self, int a0) { return default; }
}
