/*
 * Internal 40-byte unmanaged type with one named long at offset 0.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct TColStd_HArray1OfExtendedString
{
	private long vtable;
}
