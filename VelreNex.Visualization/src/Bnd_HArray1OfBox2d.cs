/*
 * Reserves an opaque 40-byte native layout; the long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VelreNex;

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct Bnd_HArray1OfBox2d
{
    private long alignment;
}
