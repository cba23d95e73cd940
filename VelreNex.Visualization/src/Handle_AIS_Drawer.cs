/*
 * Holds an 8-byte native C++ value; its long field sets 8-byte alignment.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_AIS_Drawer
{
    long alignmentMember;
}
