// Stand-in for the native side of VelreNex (no kernel behind it): natives behind the part 007
// wrapper members that SolviVia.Common calls. They do nothing and return the default value.
internal unsafe partial class Module1
{
    internal static void* BRepAdaptor_Surface__Surface(void* self) { return default; }
}
