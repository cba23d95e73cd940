/*
 * Reserves 808 bytes, 8-byte aligned, for an internal native C++ value of this type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=808), NativeCppClass, UnsafeValueType]
internal struct ISession_Text
{
    long alignmentMember;
}
