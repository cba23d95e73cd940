/*
 * Reserves 32 bytes, 8-byte aligned, to hold a native C++ value of this type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=32), NativeCppClass]
public struct SelectMgr_DataMapOfIntegerSensitive
{
    long alignmentMember;
}
