/*
 * Internal 24-byte unmanaged type: one named long, 16 unnamed bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct Storage_StreamExtCharParityError
{
	private long vtable;
}
