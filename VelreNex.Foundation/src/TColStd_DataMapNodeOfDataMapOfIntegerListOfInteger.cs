/*
 * Internal 48-byte unmanaged type; only the leading long at offset 0 is named.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger
{
	private long vtable;
}
