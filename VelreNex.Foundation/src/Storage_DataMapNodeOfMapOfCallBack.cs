/*
 * Internal 48-byte unmanaged type: 8 bytes named, 40 left unnamed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct Storage_DataMapNodeOfMapOfCallBack
{
	private long vtable;
}
