/*
 * Internal 72-byte opaque block: 8 named bytes, 64 left unnamed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 72)]
internal struct Storage_TypeData
{
	private long vtable;
}
