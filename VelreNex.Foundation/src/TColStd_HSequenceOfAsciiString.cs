/*
 * Internal 48-byte opaque block; 40 bytes follow its named long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct TColStd_HSequenceOfAsciiString
{
	private long vtable;
}
