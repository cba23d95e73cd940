/*
 * Reserves 288 bytes, 8-byte aligned, to hold a native C++ value of this type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=288), NativeCppClass]
public struct Graphic3d_CGraduatedTrihedron
{
    long alignmentMember;
}
