/*
 * Internal 40-byte unmanaged type: 8 named bytes, 32 unnamed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct TColStd_PackedMapOfInteger
{
	private long vtable;
}
