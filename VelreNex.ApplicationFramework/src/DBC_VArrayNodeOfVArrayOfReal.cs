/*
 * Three opaque native C++ class layouts of 8, 32 and 8 bytes, each holding one private field that
 * no member reads.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_DBC_VArrayNodeOfVArrayOfReal
{
    private long _value;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct DBC_VArrayNodeOfVArrayOfReal
{
    private long _value;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct DBC_VArrayTNodeOfVArrayOfReal
{
    private double _value;
}
