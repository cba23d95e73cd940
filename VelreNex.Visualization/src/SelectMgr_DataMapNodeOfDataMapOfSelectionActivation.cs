/*
 * Reserves 40 bytes with 8-byte alignment for an internal native C++ value of this type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=40), NativeCppClass]
internal struct SelectMgr_DataMapNodeOfDataMapOfSelectionActivation
{
    long alignmentMember;
}
