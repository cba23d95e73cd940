/*
 * Internal 40-byte opaque block; 32 bytes follow its named long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct TColStd_IndexedMapNodeOfIndexedMapOfInteger
{
	private long vtable;
}
