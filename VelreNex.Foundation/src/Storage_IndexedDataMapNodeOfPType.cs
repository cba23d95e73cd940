/*
 * Internal 56-byte unmanaged type: one named long, 48 unnamed bytes after it.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct Storage_IndexedDataMapNodeOfPType
{
	private long vtable;
}
