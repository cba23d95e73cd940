/*
 * Holds an 8-byte internal native C++ value; the long field sets its alignment.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_TColStd_HArray1OfListOfInteger
{
    long alignmentMember;
}
