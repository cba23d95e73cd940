/*
 * Internal 40-byte unmanaged type: one long at offset 0, 32 unnamed bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct Storage_HPArray
{
	private long vtable;
}
