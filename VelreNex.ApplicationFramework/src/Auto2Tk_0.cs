/*
 * Declares opaque value types that give managed code blocks of the right byte size for native C++
 * objects. Each struct fixes its size through the layout Size and has no readable fields, so its
 * contents are reached only by native code working on that memory.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
public struct TDataXtd_Array1OfTrsf
{
	/// <summary>
	/// The field is never read. Being a long, it makes the struct 8-byte aligned, and Size pads the
	/// rest: 24 bytes here is this 8-byte field plus 16 unnamed bytes.
	/// </summary>
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct TDataXtd_Axis
{
	private long alignment;
}

/// <summary>
/// Of the structs in this group, only this 128-byte one carries UnsafeValueType, which marks it as
/// holding a native buffer that can overflow; keep the marker if the declaration is edited.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 128)]
[UnsafeValueType]
[NativeCppClass]
internal struct TDataXtd_Constraint
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct TDataXtd_Geometry
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct TDataXtd_HArray1OfTrsf
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct TDataXtd_Pattern
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
internal struct TDataXtd_PatternStd
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct TDataXtd_Placement
{
	private long alignment;
}
