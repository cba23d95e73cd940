/*
 * Continues the same opaque, size-only pattern for more native classes. The types do not call each
 * other or share state. What matters is each Size value, which sets how many bytes an instance
 * takes when it is allocated, copied or embedded. So each Size has to match the native class byte
 * for byte. With too small a figure, native code would write past the managed block. With too
 * large a figure, space is only wasted.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct TDataXtd_Plane
{
	/// <summary>
	/// Only the alignment comes from this long. The other 48 of the 56 bytes exist only through
	/// Size and are never touched from managed code.
	/// </summary>
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct TDataXtd_Point
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct TDataXtd_Position
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct TDataXtd_Shape
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct TDocStd_Application
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct TDocStd_ApplicationDelta
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct TDocStd_CompoundDelta
{
	private long alignment;
}

/// <summary>
/// This struct alone uses an int, so it is 4-byte aligned and the 4-byte field fills Size exactly.
/// A long here would make the fields larger than Size, and the runtime would then ignore Size and
/// use 8 bytes, which breaks the match with native code.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
public struct TDocStd_Context
{
	private int alignment;
}

/// <summary>
/// Public types like this one can be used from other assemblies, while the internal ones stay
/// inside this assembly. Changing the access changes who can declare them, not their layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TDocStd_DataMapIteratorOfLabelIDMapDataMap
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct TDocStd_DataMapNodeOfLabelIDMapDataMap
{
	private long alignment;
}

/// <summary>
/// At 512 bytes, or 64 eight-byte words, this is the largest block in this group, yet it names only
/// its first word.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 512)]
[NativeCppClass]
internal struct TDocStd_Document
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TDocStd_LabelIDMapDataMap
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct TDocStd_Modified
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
internal struct TDocStd_MultiTransactionManager
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct TDocStd_Owner
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
public struct TDocStd_PathParser
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct TDocStd_SequenceNodeOfSequenceOfApplicationDelta
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct TDocStd_SequenceNodeOfSequenceOfDocument
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TDocStd_SequenceOfApplicationDelta
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TDocStd_SequenceOfDocument
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct TDocStd_XLink
{
	private long alignment;
}

/// <summary>
/// Size 8 equals the long field, so there is no padding, and the named field covers the whole
/// block.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct TDocStd_XLinkIterator
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct TDocStd_XLinkRoot
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TDocStd_XLinkTool
{
	private long alignment;
}
