/*
 * Reserves 12 bytes for a native value; the float field gives 4-byte alignment.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=12), NativeCppClass, UnsafeValueType]
internal struct Select3D_Pnt
{
    float alignmentMember;
}
