/*
 * Opaque 8-byte native C++ class layout holding a single private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_MDF_ReferenceRetrievalDriver
{
    private long _value;
}
