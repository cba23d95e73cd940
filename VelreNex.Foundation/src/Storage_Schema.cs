/*
 * Internal 112-byte unmanaged type; 104 bytes follow its named long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 112)]
internal struct Storage_Schema
{
	private long vtable;
}
