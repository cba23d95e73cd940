/*
 * Internal 104-byte opaque block; 96 bytes follow the one named long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 104)]
internal struct Storage_InternalData
{
	private long vtable;
}
