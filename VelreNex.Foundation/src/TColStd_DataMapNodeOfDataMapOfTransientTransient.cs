/*
 * Internal 40-byte opaque block; only the first 8 bytes carry a field name.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct TColStd_DataMapNodeOfDataMapOfTransientTransient
{
	private long vtable;
}
