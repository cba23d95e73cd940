/*
 * Opaque 24-byte native C++ class layout, wider than its one long field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
public struct DBC_VArrayOfInteger
{
    private long _value;
}
