/*
 * Holds an 8-byte native C++ value; the single long field gives it 8-byte alignment.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_SelectMgr_SequenceNodeOfSequenceOfSelection
{
    long alignmentMember;
}
