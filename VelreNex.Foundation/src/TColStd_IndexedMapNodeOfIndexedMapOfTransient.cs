/*
 * Internal opaque 48-byte block with one long at offset 0.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct TColStd_IndexedMapNodeOfIndexedMapOfTransient
{
	private long vtable;
}
