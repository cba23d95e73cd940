/*
 * Reserves 32 bytes with 8-byte alignment to hold a native C++ value of this type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=32), NativeCppClass]
public struct SelectMgr_DataMapIteratorOfDataMapOfSelectionActivation
{
    long alignmentMember;
}
