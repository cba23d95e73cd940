/*
 * Internal 16-byte unmanaged type: one named long plus 8 unnamed bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct Storage_DefaultCallBack
{
	private long vtable;
}
