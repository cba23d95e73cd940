/*
 * Public 48-byte unmanaged type; 40 bytes follow its named long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 48)]
public struct TColStd_HArray2OfReal
{
	private long vtable;
}
