/*
 * Internal 48-byte unmanaged type: one named long, 40 unnamed bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct TColStd_DataMapNodeOfDataMapOfStringInteger
{
	private long vtable;
}
