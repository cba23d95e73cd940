/*
 * Reserves 296 bytes with 8-byte alignment for an internal native C++ value.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=296), NativeCppClass, UnsafeValueType]
internal struct Select3D_SensitiveTriangulation
{
    long alignmentMember;
}
