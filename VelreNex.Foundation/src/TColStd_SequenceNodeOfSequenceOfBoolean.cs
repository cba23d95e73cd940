/*
 * Internal opaque 40-byte block: 8 named bytes, 32 unnamed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct TColStd_SequenceNodeOfSequenceOfBoolean
{
	private long vtable;
}
