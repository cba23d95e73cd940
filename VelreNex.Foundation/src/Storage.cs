/*
 * Declares five public opaque value types, each marked as an unmanaged native type and sized at 24
 * or 32 bytes, with one private long at offset 0 as the only named member.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct Storage_MapOfCallBack
{
	private long flag_ary;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct Storage_MapOfPers
{
	private long flag_ary;
}
/// <summary>
/// Only 24 bytes, unlike the four 32-byte types beside it.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
public struct Storage_PArray
{
	private long vtable;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct Storage_PType
{
	private long vtable;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct Storage_SeqOfRoot
{
	private long flag_ary;
}
