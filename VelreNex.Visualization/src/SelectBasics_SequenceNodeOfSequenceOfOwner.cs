/*
 * Reserves 40 bytes, 8-byte aligned, for an internal native C++ value.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=40), NativeCppClass]
internal struct SelectBasics_SequenceNodeOfSequenceOfOwner
{
    long alignmentMember;
}
