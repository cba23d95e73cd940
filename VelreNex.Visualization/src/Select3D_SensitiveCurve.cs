/*
 * Reserves 88 bytes, 8-byte aligned, for an internal native C++ value.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=88), NativeCppClass]
internal struct Select3D_SensitiveCurve
{
    long alignmentMember;
}
