/*
 * Internal 32-byte opaque block: 8 named bytes, 24 unnamed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct TColStd_DataMapNodeOfDataMapOfIntegerInteger
{
	private long vtable;
}
