/*
 * Reserves an opaque 24-byte internal native layout; the long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VelreNex;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct Aspect_EdgeDefinitionError
{
    private long alignment;
}
