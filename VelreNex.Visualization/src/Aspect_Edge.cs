/*
 * Reserves an opaque 12-byte native layout; the int field sets 4-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VelreNex;

[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
public struct Aspect_Edge
{
    private int alignment;
}
