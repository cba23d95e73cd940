/*
 * Internal 224-byte opaque block: 8 named bytes, 216 left unnamed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 224)]
internal struct Storage_HeaderData
{
	private long vtable;
}
