/*
 * Reserves 24 bytes, 8-byte aligned, to hold a native C++ value of this type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=24), NativeCppClass]
public struct Select3D_PointData
{
    long alignmentMember;
}
