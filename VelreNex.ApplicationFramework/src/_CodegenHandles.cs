/*
 * Declares 8-byte value types, one per native handle type name, that let managed signatures carry
 * a 64-bit native handle value without exposing it. Each struct has sequential layout, an explicit
 * size of 8 and a single private long, so a value is copied, stored and compared as exactly one
 * 64-bit word. Every struct carries NativeCppClass, and only the
 * DataMapNodeOfTransientPersistentMap handle has members: a constructor that reads a pointer and a
 * method that returns the stored value as a pointer. No type refers to another and no state is
 * shared. All but the last four are public; those four are internal.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// StructLayout's Size is a lower bound, not a fixed size. The single long already fills 8 bytes,
/// so a smaller Size would not shrink the struct. Adding a second long would grow it to 16 bytes,
/// and any native signature built around one 64-bit word would then read the wrong amount.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PDataStd_VArrayNodeOfFieldOfHArray1OfHArray1OfReal
{
	/// <summary>
	/// The field is private and the struct has no members, so managed code cannot set or read it by
	/// name. A meaningful value gets here only when native code, a marshalled return or unsafe
	/// pointer code writes these eight bytes.
	/// </summary>
	private long Handle_PDataStd_VArrayNodeOfFieldOfHArray1OfHArray1OfReal_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PDataStd_VArrayNodeOfFieldOfHArray1OfHAsciiString
{
	/// <summary>
	/// Sequential layout keeps fields in declaration order. With one field that changes nothing,
	/// but any field added later must come after this long so the long stays at offset 0.
	/// </summary>
	private long Handle_PDataStd_VArrayNodeOfFieldOfHArray1OfHAsciiString_Placeholder;
}

/// <summary>
/// The NativeCppClass attribute on the following line tags the struct in metadata as a native C++
/// type. It adds no members and leaves the size and layout set by StructLayout unchanged.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PDataStd_Variable
{
	private long Handle_PDataStd_Variable_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PDataXtd_Axis
{
	/// <summary>
	/// These structs differ only by name, yet each is its own type with no conversion between them.
	/// A method taking Handle_PDataXtd_Axis rejects a Handle_PDataXtd_Plane even though both hold
	/// one long.
	/// </summary>
	private long Handle_PDataXtd_Axis_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PDataXtd_Constraint
{
	private long Handle_PDataXtd_Constraint_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PDataXtd_Geometry
{
	/// <summary>
	/// The struct holds only a long and no object references, so it is an unmanaged type. Unsafe
	/// code may take Handle_PDataXtd_Geometry* pointers, apply sizeof (giving 8) and stackalloc it,
	/// and P/Invoke passes it to native code without any marshalling conversion.
	/// </summary>
	private long Handle_PDataXtd_Geometry_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PDataXtd_PatternStd
{
	private long Handle_PDataXtd_PatternStd_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PDataXtd_Placement
{
	/// <summary>
	/// The default Equals on a struct whose only field is a long compares the field's value. Two
	/// Handle_PDataXtd_Placement values are equal exactly when their eight bytes match. No ==
	/// operator is declared, so == between two of them does not compile.
	/// </summary>
	private long Handle_PDataXtd_Placement_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PDataXtd_Plane
{
	private long Handle_PDataXtd_Plane_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PDataXtd_Point
{
	private long Handle_PDataXtd_Point_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PDataXtd_Position
{
	private long Handle_PDataXtd_Position_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PDataXtd_Shape
{
	/// <summary>
	/// Assignment or passing by value copies the eight bytes. The copies are independent
	/// afterwards: a pointer write into one instance leaves the others as they were.
	/// </summary>
	private long Handle_PDataXtd_Shape_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PDocStd_Document
{
	private long Handle_PDocStd_Document_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PDocStd_XLink
{
	private long Handle_PDocStd_XLink_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PFunction_Function
{
	private long Handle_PFunction_Function_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_AxisPlacement
{
	private long Handle_PGeom2d_AxisPlacement_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_BSplineCurve
{
	/// <summary>
	/// An array of these handles is a run of contiguous 8-byte slots, with element i at byte offset
	/// 8 × i. Ten handles occupy 80 bytes, and element 3 starts at offset 24.
	/// </summary>
	private long Handle_PGeom2d_BSplineCurve_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_BezierCurve
{
	private long Handle_PGeom2d_BezierCurve_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_BoundedCurve
{
	private long Handle_PGeom2d_BoundedCurve_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_CartesianPoint
{
	private long Handle_PGeom2d_CartesianPoint_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_Circle
{
	private long Handle_PGeom2d_Circle_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_Conic
{
	private long Handle_PGeom2d_Conic_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_Curve
{
	/// <summary>
	/// C# structs cannot inherit, and none of these try to. A Handle_PGeom2d_Circle cannot be
	/// passed where a Handle_PGeom2d_Curve is expected, so code that needs this must reinterpret
	/// the bytes explicitly, for example through a pointer cast.
	/// </summary>
	private long Handle_PGeom2d_Curve_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_Direction
{
	private long Handle_PGeom2d_Direction_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_Ellipse
{
	private long Handle_PGeom2d_Ellipse_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_Geometry
{
	private long Handle_PGeom2d_Geometry_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_Hyperbola
{
	private long Handle_PGeom2d_Hyperbola_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_Line
{
	private long Handle_PGeom2d_Line_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_OffsetCurve
{
	private long Handle_PGeom2d_OffsetCurve_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_Parabola
{
	private long Handle_PGeom2d_Parabola_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_Point
{
	/// <summary>
	/// With no accessor, the stored value is visible only to unsafe code, for example by reading
	/// *(long*)&amp;h. If h was filled from memory holding 0x1000, that read yields 0x1000.
	/// </summary>
	private long Handle_PGeom2d_Point_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_Transformation
{
	private long Handle_PGeom2d_Transformation_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_TrimmedCurve
{
	private long Handle_PGeom2d_TrimmedCurve_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_Vector
{
	private long Handle_PGeom2d_Vector_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom2d_VectorWithMagnitude
{
	private long Handle_PGeom2d_VectorWithMagnitude_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Axis1Placement
{
	/// <summary>
	/// Many PGeom names, such as Circle, Line and Ellipse, repeat PGeom2d names, but the two sets
	/// are separate types. Handle_PGeom_Circle and Handle_PGeom2d_Circle cannot be assigned to each
	/// other.
	/// </summary>
	private long Handle_PGeom_Axis1Placement_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Axis2Placement
{
	private long Handle_PGeom_Axis2Placement_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_AxisPlacement
{
	private long Handle_PGeom_AxisPlacement_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_BSplineCurve
{
	private long Handle_PGeom_BSplineCurve_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_BSplineSurface
{
	private long Handle_PGeom_BSplineSurface_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_BezierCurve
{
	private long Handle_PGeom_BezierCurve_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_BezierSurface
{
	private long Handle_PGeom_BezierSurface_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_BoundedCurve
{
	private long Handle_PGeom_BoundedCurve_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_BoundedSurface
{
	private long Handle_PGeom_BoundedSurface_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_CartesianPoint
{
	private long Handle_PGeom_CartesianPoint_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Circle
{
	private long Handle_PGeom_Circle_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Conic
{
	private long Handle_PGeom_Conic_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_ConicalSurface
{
	private long Handle_PGeom_ConicalSurface_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Curve
{
	/// <summary>
	/// ValueType.GetHashCode here is derived from the field data. Handles that are equal under
	/// Equals hash alike, so they can serve as dictionary keys, although both calls box the struct
	/// unless it is wrapped.
	/// </summary>
	private long Handle_PGeom_Curve_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_CylindricalSurface
{
	private long Handle_PGeom_CylindricalSurface_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Direction
{
	private long Handle_PGeom_Direction_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_ElementarySurface
{
	private long Handle_PGeom_ElementarySurface_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Ellipse
{
	private long Handle_PGeom_Ellipse_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Geometry
{
	private long Handle_PGeom_Geometry_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Hyperbola
{
	private long Handle_PGeom_Hyperbola_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Line
{
	private long Handle_PGeom_Line_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_OffsetCurve
{
	private long Handle_PGeom_OffsetCurve_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_OffsetSurface
{
	private long Handle_PGeom_OffsetSurface_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Parabola
{
	private long Handle_PGeom_Parabola_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Plane
{
	private long Handle_PGeom_Plane_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Point
{
	private long Handle_PGeom_Point_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_RectangularTrimmedSurface
{
	private long Handle_PGeom_RectangularTrimmedSurface_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_SphericalSurface
{
	private long Handle_PGeom_SphericalSurface_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Surface
{
	private long Handle_PGeom_Surface_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_SurfaceOfLinearExtrusion
{
	private long Handle_PGeom_SurfaceOfLinearExtrusion_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_SurfaceOfRevolution
{
	private long Handle_PGeom_SurfaceOfRevolution_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_SweptSurface
{
	private long Handle_PGeom_SweptSurface_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_ToroidalSurface
{
	private long Handle_PGeom_ToroidalSurface_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Transformation
{
	private long Handle_PGeom_Transformation_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_TrimmedCurve
{
	private long Handle_PGeom_TrimmedCurve_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_Vector
{
	private long Handle_PGeom_Vector_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PGeom_VectorWithMagnitude
{
	private long Handle_PGeom_VectorWithMagnitude_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PMMgt_PManaged
{
	/// <summary>
	/// When a P/Invoke or function pointer returns this type, the callee's 64-bit return value
	/// lands in the field unchanged, because a blittable struct needs no conversion step.
	/// </summary>
	private long Handle_PMMgt_PManaged_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PNaming_HArray1OfNamedShape
{
	private long Handle_PNaming_HArray1OfNamedShape_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PNaming_Name
{
	private long Handle_PNaming_Name_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PNaming_Name_1
{
	/// <summary>
	/// The _1 and _2 suffixes make types distinct from Handle_PNaming_Name. They have the same
	/// layout but not the same type, so a value cannot move between them without reinterpretation.
	/// </summary>
	private long Handle_PNaming_Name_1_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PNaming_Name_2
{
	private long Handle_PNaming_Name_2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PNaming_NamedShape
{
	private long Handle_PNaming_NamedShape_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PNaming_Naming
{
	private long Handle_PNaming_Naming_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PNaming_Naming_1
{
	private long Handle_PNaming_Naming_1_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PNaming_Naming_2
{
	private long Handle_PNaming_Naming_2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PNaming_VArrayNodeOfFieldOfHArray1OfNamedShape
{
	private long Handle_PNaming_VArrayNodeOfFieldOfHArray1OfNamedShape_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PPoly_HArray1OfTriangle
{
	private long Handle_PPoly_HArray1OfTriangle_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PPoly_Polygon2D
{
	private long Handle_PPoly_Polygon2D_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PPoly_Polygon3D
{
	private long Handle_PPoly_Polygon3D_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PPoly_PolygonOnTriangulation
{
	private long Handle_PPoly_PolygonOnTriangulation_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PPoly_Triangulation
{
	private long Handle_PPoly_Triangulation_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PPoly_VArrayNodeOfFieldOfHArray1OfTriangle
{
	private long Handle_PPoly_VArrayNodeOfFieldOfHArray1OfTriangle_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PPrsStd_AISPresentation
{
	private long Handle_PPrsStd_AISPresentation_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PPrsStd_AISPresentation_1
{
	private long Handle_PPrsStd_AISPresentation_1_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PStandard_ArrayNode
{
	private long Handle_PStandard_ArrayNode_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopLoc_Datum3D
{
	private long Handle_PTopLoc_Datum3D_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopLoc_ItemLocation
{
	private long Handle_PTopLoc_ItemLocation_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_HArray1OfHShape
{
	private long Handle_PTopoDS_HArray1OfHShape_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_HArray1OfShape1
{
	private long Handle_PTopoDS_HArray1OfShape1_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TCompSolid
{
	private long Handle_PTopoDS_TCompSolid_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TCompSolid1
{
	/// <summary>
	/// Names ending in a bare 1, such as TCompSolid1, form a second set beside the unsuffixed
	/// TopoDS handles. Each pair shares its size and layout and nothing else.
	/// </summary>
	private long Handle_PTopoDS_TCompSolid1_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TCompound
{
	private long Handle_PTopoDS_TCompound_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TCompound1
{
	private long Handle_PTopoDS_TCompound1_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TEdge
{
	private long Handle_PTopoDS_TEdge_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TEdge1
{
	private long Handle_PTopoDS_TEdge1_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TFace
{
	private long Handle_PTopoDS_TFace_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TFace1
{
	private long Handle_PTopoDS_TFace1_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TShape
{
	/// <summary>
	/// The field is eight bytes, so the runtime guarantees atomic reads and writes of it only in a
	/// 64-bit process. In a 32-bit process, a copy that races with a write on another thread can
	/// observe half of each value.
	/// </summary>
	private long Handle_PTopoDS_TShape_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TShape1
{
	private long Handle_PTopoDS_TShape1_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TShell
{
	private long Handle_PTopoDS_TShell_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TShell1
{
	private long Handle_PTopoDS_TShell1_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TSolid
{
	private long Handle_PTopoDS_TSolid_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TSolid1
{
	private long Handle_PTopoDS_TSolid1_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TVertex
{
	private long Handle_PTopoDS_TVertex_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TVertex1
{
	private long Handle_PTopoDS_TVertex1_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TWire
{
	private long Handle_PTopoDS_TWire_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_TWire1
{
	private long Handle_PTopoDS_TWire1_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_VArrayNodeOfFieldOfHArray1OfHShape
{
	private long Handle_PTopoDS_VArrayNodeOfFieldOfHArray1OfHShape_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_VArrayNodeOfFieldOfHArray1OfShape1
{
	private long Handle_PTopoDS_VArrayNodeOfFieldOfHArray1OfShape1_Placeholder;
}

/// <summary>
/// The structs from here on are public too: public GetHandle() methods of this assembly return
/// them, and C# forbids a public member whose type is less accessible.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTColStd_DataMapNodeOfPersistentTransientMap
{
	/// <summary>
	/// This struct has no constructor or accessor, so unlike the TransientPersistentMap handle
	/// below it can only be filled by native code or by reinterpreting memory.
	/// </summary>
	private long Handle_PTColStd_DataMapNodeOfPersistentTransientMap_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public unsafe struct Handle_PTColStd_DataMapNodeOfTransientPersistentMap
{
	/// <summary>
	/// The struct is declared unsafe so its members can take and return void*. Any caller of the
	/// constructor or GetObject must itself be in an unsafe context.
	/// </summary>
	private long Handle_PTColStd_DataMapNodeOfTransientPersistentMap_Placeholder;
	/// <summary>
	/// The constructor stores the eight bytes found at the given address, not the address itself.
	/// The handle must point to at least eight readable bytes, and a null or dangling address makes
	/// the dereference fault. For example, if handle is 0x2000 and the memory there holds 0x7F00,
	/// the field becomes 0x7F00.
	/// </summary>
	public Handle_PTColStd_DataMapNodeOfTransientPersistentMap(void* handle) { Handle_PTColStd_DataMapNodeOfTransientPersistentMap_Placeholder = *(long*)handle; }
	/// <summary>
	/// GetObject returns the stored long cast to a pointer, so after construction it returns the
	/// pointed-to value, not the constructor's argument. In the example above it yields 0x7F00, not
	/// 0x2000. In a 32-bit process the unchecked cast keeps only the low 32 bits.
	/// </summary>
	public void* GetObject() { return (void*)Handle_PTColStd_DataMapNodeOfTransientPersistentMap_Placeholder; }
}

/// <summary>
/// Handle_PTopoDS_HShape is public, like the HArray1OfHShape handle that names HShape in its own
/// name.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PTopoDS_HShape
{
	/// <summary>
	/// Like the PTColStd_DataMapNodeOfPersistentTransientMap handle above, this struct has no
	/// members. Its value therefore comes only from native code or reinterpreted memory.
	/// </summary>
	private long Handle_PTopoDS_HShape_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Poly_Polygon2D
{
	/// <summary>
	/// The struct is internal, so other assemblies cannot name it, and no public member of this
	/// assembly can use it as a parameter or return type.
	/// </summary>
	private long Handle_Poly_Polygon2D_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Poly_Polygon3D
{
	private long Handle_Poly_Polygon3D_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Poly_PolygonOnTriangulation
{
	private long Handle_Poly_PolygonOnTriangulation_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Poly_Triangulation
{
	/// <summary>
	/// The four Poly handles share names with the PPoly handles earlier in the file, but they are
	/// separate types. A Handle_PPoly_Triangulation does not convert to Handle_Poly_Triangulation.
	/// </summary>
	private long Handle_Poly_Triangulation_Placeholder;
}
