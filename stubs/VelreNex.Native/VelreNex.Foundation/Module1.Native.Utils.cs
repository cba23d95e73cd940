// Stand-in for the native side of VelreNex (no kernel behind it): the natives behind the part 015
// wrapper members that BELTETRA.Utils calls. They do nothing.
internal unsafe partial class Module1
{
    internal static void Quantity_Color__ctor(void* a0, int a1) { }
}
