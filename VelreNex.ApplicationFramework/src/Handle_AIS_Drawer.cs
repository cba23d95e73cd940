/*
 * Opaque 8-byte native C++ class layout with one private long and no members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_AIS_Drawer
{
    private long _value;
}
