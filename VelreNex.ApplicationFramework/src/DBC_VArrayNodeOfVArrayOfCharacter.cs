/*
 * Opaque native C++ class layouts sized by StructLayout alone, at 32, 32 and 2 bytes, so each
 * 32-byte one reserves more than its one long field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct DBC_VArrayNodeOfVArrayOfCharacter
{
    private long _value;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct DBC_VArrayNodeOfVArrayOfExtCharacter
{
    private long _value;
}

[StructLayout(LayoutKind.Sequential, Size = 2)]
[NativeCppClass]
public struct DBC_VArrayTNodeOfVArrayOfExtCharacter
{
    private short _value;
}
