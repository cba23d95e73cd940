/*
 * Reserves 32 bytes, 8-byte aligned, for an internal native C++ value.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=32), NativeCppClass]
internal struct Select3D_ListNodeOfListOfSensitiveTriangle
{
    long alignmentMember;
}
