/*
 * Internal 72-byte opaque block: one long at offset 0, 64 unnamed bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 72)]
internal struct Storage_RootData
{
	private long vtable;
}
