/*
 * Internal opaque 24-byte block; only the leading 8 bytes are named.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct Storage_StreamFormatError
{
	private long vtable;
}
