/*
 * Reserves 16 bytes, 8-byte aligned, to hold a native C++ value of this type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=16), NativeCppClass]
public struct SelectBasics_ListIteratorOfListOfSensitive
{
    long alignmentMember;
}
