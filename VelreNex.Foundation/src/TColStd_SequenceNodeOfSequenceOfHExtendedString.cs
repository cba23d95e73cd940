/*
 * Internal 40-byte unmanaged type: 8 named bytes, 32 left unnamed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct TColStd_SequenceNodeOfSequenceOfHExtendedString
{
	private long vtable;
}
