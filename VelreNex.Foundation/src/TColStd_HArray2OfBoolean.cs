/*
 * Internal 48-byte unmanaged type: 8 named bytes, 40 unnamed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct TColStd_HArray2OfBoolean
{
	private long vtable;
}
