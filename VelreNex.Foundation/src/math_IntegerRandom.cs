/*
 * Declares fixed-size opaque layouts, 12 and 24 bytes, that the random-generator wrappers point
 * to.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
public struct math_IntegerRandom
{
    private int storage;
}
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
public struct math_RealRandom
{
    private long storage;
}
