/*
 * Reserves 152 bytes, 8-byte aligned, for an internal native C++ value.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=152), NativeCppClass]
internal struct MeshVS_SensitiveMesh
{
    long alignmentMember;
}
