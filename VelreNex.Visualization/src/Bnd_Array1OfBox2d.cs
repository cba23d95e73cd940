/*
 * Reserves an opaque 24-byte native layout; the long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VelreNex;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct Bnd_Array1OfBox2d
{
    private long alignment;
}
