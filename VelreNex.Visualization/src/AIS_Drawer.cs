/*
 * Reserves an opaque 488-byte native layout; the long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VelreNex;

[StructLayout(LayoutKind.Sequential, Size = 488)]
[NativeCppClass]
internal struct AIS_Drawer
{
    private long alignment;
}
