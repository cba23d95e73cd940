/*
 * Three opaque native C++ class layouts of 8, 32 and 4 bytes, none with members, and the 32-byte
 * one is wider than its single long field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_DBC_VArrayNodeOfVArrayOfInteger
{
    private long _value;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct DBC_VArrayNodeOfVArrayOfInteger
{
    private long _value;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
public struct DBC_VArrayTNodeOfVArrayOfInteger
{
    private int _value;
}
