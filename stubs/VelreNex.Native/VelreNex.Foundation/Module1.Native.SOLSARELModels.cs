// Stand-in for the native side of VelreNex: the natives behind the wrapper members SOLSAREL.Models (026) calls.
internal unsafe partial class Module1
{
    internal static void gp_Ax2__Axis(void* a0, void* a1) { }
    internal static double gp_Dir__AngleWithRef(void* a0, void* a1, void* a2) { return default; }
}
