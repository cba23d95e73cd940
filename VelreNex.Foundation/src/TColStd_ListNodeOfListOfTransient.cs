/*
 * Internal opaque 32-byte block with one long at offset 0.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct TColStd_ListNodeOfListOfTransient
{
	private long vtable;
}
