/*
 * Internal 56-byte unmanaged type: one named long, then 48 unnamed bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct TColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient
{
	private long vtable;
}
