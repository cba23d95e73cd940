// Stand-in for the native side of VelreNex (no kernel behind it): the natives behind the part 017
// wrapper members that SolviVia.GUI calls. They do nothing and return the default value.
public partial struct IGESControl_Reader { }

internal unsafe partial class Module1
{
    internal static bool Interface_Static__SetCVal(sbyte* a0, sbyte* a1) { return default; }
    internal static int XSControl_Reader__TransferRoots(void* self) { return default; }
    internal static void IGESControl_Reader__ctor(void* self) { }
}
