/*
 * Internal 48-byte unmanaged type; 40 bytes follow its named long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct Storage_TypedCallBack
{
	private long vtable;
}
