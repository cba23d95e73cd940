/*
 * Internal 64-byte unmanaged type: 8 named bytes, 56 unnamed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct Storage_Root
{
	private long vtable;
}
