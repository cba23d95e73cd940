/*
 * Adds opaque value types of fixed size for another set of native classes. Each one reserves Size
 * bytes, aligned to 8 by its one long field, and gives managed code nothing to read or change.
 * Every Size here is a multiple of 8, so the alignment field never forces extra padding beyond the
 * declared figure.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
public struct TNaming_ListIteratorOfListOfMapOfShape
{
	/// <summary>
	/// The long only sets alignment. The second 8 bytes of this 16-byte block have no name on the
	/// managed side.
	/// </summary>
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
public struct TNaming_ListIteratorOfListOfNamedShape
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct TNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct TNaming_ListNodeOfListOfMapOfShape
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct TNaming_ListNodeOfListOfNamedShape
{
	private long alignment;
}

/// <summary>
/// The list type and its iterator are both 16 bytes, or two words, while the matching node type is
/// 56. Each figure is independent and must follow its own native class.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
public struct TNaming_ListOfIndexedDataMapOfShapeListOfShape
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
public struct TNaming_ListOfMapOfShape
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
public struct TNaming_ListOfNamedShape
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
public struct TNaming_Localizer
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TNaming_MapIteratorOfMapOfNamedShape
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TNaming_MapOfNamedShape
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
public struct TNaming_Name
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct TNaming_NamedShape
{
	private long alignment;
}

/// <summary>
/// At 136 bytes, or 17 words, this is the largest block in this group.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 136)]
[NativeCppClass]
internal struct TNaming_Naming
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
public struct TNaming_NewShapeIterator
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
public struct TNaming_OldShapeIterator
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TNaming_RefShape
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
public struct TNaming_SameShapeIterator
{
	private long alignment;
}
