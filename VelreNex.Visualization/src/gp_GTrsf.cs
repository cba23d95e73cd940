/*
 * Reserves 112 bytes, 8-byte aligned, for an internal native C++ value.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=112), NativeCppClass, UnsafeValueType]
internal struct gp_GTrsf
{
    long alignmentMember;
}
