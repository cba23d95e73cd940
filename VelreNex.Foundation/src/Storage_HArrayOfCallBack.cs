/*
 * Internal 40-byte unmanaged type: 8 named bytes, 32 unnamed after them.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct Storage_HArrayOfCallBack
{
	private long vtable;
}
