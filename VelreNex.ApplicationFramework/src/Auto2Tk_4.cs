/*
 * Declares more native-sized opaque value types, two of which also hold a nested 16-byte type. A
 * nested declaration adds nothing to its outer struct's layout: each outer block still takes
 * exactly its own Size, and the nested type is sized and used apart from it. The two nested types
 * share a name but are distinct types, because each belongs to a different outer struct.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
public struct TNaming_Scope
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct TNaming_Selector
{
	/// <summary>
	/// Size 8 matches the long field exactly, so there is no padding.
	/// </summary>
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TNaming_ShapesSet
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct TNaming_StdMapNodeOfMapOfNamedShape
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TNaming_TranslateTool
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
public struct TNaming_Translator
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct TNaming_UsedShapes
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct TObj_Application
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct TObj_CheckModel
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
public struct TObj_HSequenceOfObject
{
	private long alignment;
}

/// <summary>
/// The outer block stays at 40 bytes. The nested type below is only declared here and does not take
/// any of that space.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct TObj_HiddenPartition
{
	/// <summary>
	/// A separate 16-byte type, named through its outer struct. It is not a field, so the outer
	/// struct's 40 bytes do not include it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct Persistence_
	{
		private long alignment;
	}

	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct TObj_LabelIterator
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct TObj_Model
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct TObj_ModelIterator
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct TObj_Object
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TObj_ObjectIterator
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct TObj_OcafObjectIterator
{
	private long alignment;
}

/// <summary>
/// Same shape as the hidden partition above: a 40-byte outer block plus a nested 16-byte type, kept
/// apart by their outer names.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct TObj_Partition
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct Persistence_
	{
		private long alignment;
	}

	private long alignment;
}
