/*
 * Reserves 56 bytes, 8-byte aligned, for an internal native C++ value.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=56), NativeCppClass]
internal struct Select3D_SensitiveGroup
{
    long alignmentMember;
}
