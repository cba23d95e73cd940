/*
 * Declares further opaque value types whose only job is to reserve the correct number of bytes,
 * with 8-byte alignment, for native classes. None of them has methods or visible data, and no type
 * refers to another, so there is no call order or shared state to keep. Changes are only safe if
 * each Size still equals its native counterpart. Also keep the long field, because replacing it
 * with a smaller type would lower the alignment that native code may rely on.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
public struct TFunction_Array1OfDataMapOfGUIDDriver
{
	/// <summary>
	/// Size 24 is three 8-byte words. The long holds the first and the other 16 bytes come from
	/// Size alone.
	/// </summary>
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TFunction_DataMapIteratorOfDataMapOfGUIDDriver
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TFunction_DataMapIteratorOfDataMapOfLabelListOfLabel
{
	private long alignment;
}

/// <summary>
/// This 48-byte node type and the 32-byte map type declared below are separate blocks with separate
/// sizes. Nesting or linking between them exists only in native memory, not in these declarations.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct TFunction_DataMapNodeOfDataMapOfGUIDDriver
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct TFunction_DataMapNodeOfDataMapOfLabelListOfLabel
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TFunction_DataMapOfGUIDDriver
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TFunction_DataMapOfLabelListOfLabel
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TFunction_DoubleMapIteratorOfDoubleMapOfIntegerLabel
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct TFunction_DoubleMapNodeOfDoubleMapOfIntegerLabel
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TFunction_DoubleMapOfIntegerLabel
{
	private long alignment;
}

/// <summary>
/// A 24-byte block laid out the same way as the array type above. Equal sizes do not make the two
/// types interchangeable, because each name stands for its own native class.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct TFunction_Driver
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct TFunction_DriverTable
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct TFunction_Function
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
internal struct TFunction_GraphNode
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct TFunction_HArray1OfDataMapOfGUIDDriver
{
	private long alignment;
}

/// <summary>
/// Size 8 leaves no padding, so the whole block is the single long field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct TFunction_IFunction
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
public struct TFunction_Iterator
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 104)]
[NativeCppClass]
public struct TFunction_Logbook
{
	private long alignment;
}

/// <summary>
/// Size 200 is 25 eight-byte words, the largest in this group. As a multiple of 8 it fits the long
/// alignment with no trailing gap.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 200)]
[NativeCppClass]
internal struct TFunction_Scope
{
	private long alignment;
}

/// <summary>
/// A 16-byte block: the long plus 8 bytes of padding that only native code reads or writes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
public struct TNaming_Builder
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TNaming_DataMapIteratorOfDataMapOfShapePtrRefShape
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TNaming_DataMapIteratorOfDataMapOfShapeShapesSet
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct TNaming_DataMapNodeOfDataMapOfShapePtrRefShape
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct TNaming_DataMapNodeOfDataMapOfShapeShapesSet
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TNaming_DataMapOfShapePtrRefShape
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TNaming_DataMapOfShapeShapesSet
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct TNaming_DeltaOnModification
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct TNaming_DeltaOnRemoval
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
public struct TNaming_Identifier
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
public struct TNaming_Iterator
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TNaming_IteratorOnShapesSet
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
public struct TNaming_ListIteratorOfListOfIndexedDataMapOfShapeListOfShape
{
	private long alignment;
}
