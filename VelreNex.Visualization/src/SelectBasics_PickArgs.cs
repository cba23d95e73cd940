/*
 * Reserves 88 bytes for a native value; the double field sets 8-byte alignment.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=88), NativeCppClass]
internal struct SelectBasics_PickArgs
{
    double alignmentMember;
}
