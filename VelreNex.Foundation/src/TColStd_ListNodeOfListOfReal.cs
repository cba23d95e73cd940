/*
 * Internal 32-byte unmanaged type: one named long, 24 unnamed bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct TColStd_ListNodeOfListOfReal
{
	private long vtable;
}
