/*
 * Reserves an opaque 24-byte native layout; the long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VelreNex;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
public struct Aspect_Array1OfEdge
{
    private long alignment;
}
