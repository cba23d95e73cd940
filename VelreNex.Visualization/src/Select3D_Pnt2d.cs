/*
 * Reserves 8 bytes for a native value; the float field gives 4-byte alignment.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Select3D_Pnt2d
{
    float alignmentMember;
}
