// Stand-in for the native side of VelreNex (no kernel behind it): the natives behind the part 007
// wrapper members that BELTETRA.Utils calls. They do nothing and return the default value.
internal unsafe partial class Module1
{
    internal static void GeomProjLib__Project(void* a0, void* a1, void* result) { }
}
