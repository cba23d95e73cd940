/*
 * Reserves an opaque 168-byte native layout; the long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VelreNex;

[StructLayout(LayoutKind.Sequential, Size = 168)]
[NativeCppClass]
internal struct Bnd_BoundSortBox2d
{
    private long alignment;
}
