/*
 * Reserves 80 bytes, 8-byte aligned, for an internal native C++ value.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=80), NativeCppClass, UnsafeValueType]
internal struct Select3D_SensitiveSegment
{
    long alignmentMember;
}
