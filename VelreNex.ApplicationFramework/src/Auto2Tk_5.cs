/*
 * Ends the series of opaque value types that carry only a byte size and 8-byte alignment for
 * native classes. No member can be read from managed code, and there is no behaviour, shared state
 * or call order between the types. When native layouts change, only the Size figures need
 * updating. The single long field must stay so that alignment does not drop below 8.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TObj_Persistence
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct TObj_ReferenceIterator
{
	private long alignment;
}

/// <summary>
/// Size 160 is 20 eight-byte words, the largest block in this group. Only the first word has a
/// managed name.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 160)]
[NativeCppClass]
internal struct TObj_TIntSparseArray
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct TObj_TModel
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct TObj_TNameContainer
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct TObj_TObject
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct TObj_TReference
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct TObj_TXYZ
{
	private long alignment;
}

/// <summary>
/// A 144-byte block, 18 words. Its layout must keep pace with the native class exactly, because a
/// mismatch would misplace every field that native code reaches at an offset.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 144)]
[NativeCppClass]
internal struct TPrsStd_AISPresentation
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct TPrsStd_AISViewer
{
	private long alignment;
}

/// <summary>
/// A 16-byte block: the long plus 8 unnamed bytes. Several driver types below have the same size,
/// but each one is its own type and must not be used in place of another.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TPrsStd_AxisDriver
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TPrsStd_ConstraintDriver
{
	private long alignment;
}

/// <summary>
/// Public, so this type is visible outside the assembly, unlike the internal node type declared
/// next.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TPrsStd_DataMapIteratorOfDataMapOfGUIDDriver
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct TPrsStd_DataMapNodeOfDataMapOfGUIDDriver
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct TPrsStd_DataMapOfGUIDDriver
{
	private long alignment;
}

/// <summary>
/// A 16-byte block, the same size as the driver types around it. Each Size has to be checked
/// against its own native class, not copied from its neighbours.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TPrsStd_Driver
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct TPrsStd_DriverTable
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TPrsStd_GeometryDriver
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TPrsStd_NamedShapeDriver
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TPrsStd_PlaneDriver
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TPrsStd_PointDriver
{
	private long alignment;
}
