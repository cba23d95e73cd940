/*
 * Reserves 72 bytes, 8-byte aligned, for an internal native C++ value.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=72), NativeCppClass]
internal struct SelectBasics_ListNodeOfListOfBox2d
{
    long alignmentMember;
}
