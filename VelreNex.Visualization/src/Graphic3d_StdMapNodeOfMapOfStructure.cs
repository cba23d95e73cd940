/*
 * Reserves 32 bytes with 8-byte alignment for an internal native C++ value.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=32), NativeCppClass]
internal struct Graphic3d_StdMapNodeOfMapOfStructure
{
    long alignmentMember;
}
