// Stand-in for the native side of VelreNex (no kernel behind it): natives behind the part 016
// wrapper members that SolviVia.Common calls. They do nothing and return the default value.
internal static unsafe partial class Module1
{
    internal static void GeomAdaptor_Surface__Surface(void* result, void* self) { }
}
