/*
 * Internal opaque 40-byte block; its only named member is the leading long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct Storage_HArrayOfSchema
{
	private long vtable;
}
