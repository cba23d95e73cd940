#pragma warning disable 1591

using System.Runtime.InteropServices;

/// <summary>
/// Size = 8 fixes the struct at exactly 8 bytes, the same as the single long it holds, so the
/// explicit size adds no padding and takes nothing away. If the field type or the Size value
/// changes on its own, the managed size stops matching what the struct stands for. Any code that
/// lays these values next to each other, or passes them where 8 bytes are expected, then reads the
/// wrong bytes. Keep the field and the size in step in every struct below, since each repeats the
/// same pattern.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_DimensionDisplayData
{
    /// <summary>
    /// The only storage in the struct, and private, so outside code cannot name or change it
    /// through ordinary member access. Because the type is a struct, assigning it or passing it by
    /// value copies these 8 bytes. Both copies then carry the same number, and changing one copy's
    /// bytes does not affect the other. A default-constructed instance has this field set to zero
    /// by the language.
    /// </summary>
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_DimensionTolerance
{
    /// <summary>
    /// Same single private 64-bit field as the struct above. No struct in this file adds a second
    /// field, so each instance is the same 8 bytes whatever class name the struct carries.
    /// </summary>
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_DimensionUnits
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_DimensionedGeometry
{
    /// <summary>
    /// The structs differ only by name. The C# type system therefore keeps the distinct kinds of
    /// value apart, so one kind cannot be passed where another is expected without an explicit
    /// reinterpretation, even though the bytes inside look the same.
    /// </summary>
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_FlagNote
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_GeneralLabel
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_GeneralModule
{
    /// <summary>
    /// The module-named structs have the same shape as the entity-named ones: an 8-byte opaque
    /// value with no behavior attached here. Nothing in this file ties a module struct to the
    /// entity structs that share its prefix.
    /// </summary>
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_GeneralNote
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_GeneralSymbol
{
    private long nativeHandle;
}

/// <summary>
/// The HArray1-named structs hold the same single 64-bit field as the element structs beside them,
/// so a value of this type is still 8 bytes. It does not hold the elements inline. Nothing here
/// gives their count or a way to reach them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_HArray1OfGeneralNote
{
    /// <summary>
    /// A collection-named type with one 8-byte field cannot hold a variable number of items itself.
    /// Any sizing or indexing must come from code that works with the value, not from this struct.
    /// </summary>
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_HArray1OfLeaderArrow
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_LeaderArrow
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_LinearDimension
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_NewDimensionedGeometry
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_NewGeneralNote
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_OrdinateDimension
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_PointDimension
{
    private long nativeHandle;
}

/// <summary>
/// Protocol-named structs follow the same fixed 8-byte pattern. Nothing in this file links a
/// protocol value to any module or entity struct, so any such relation has to be built by whoever
/// uses these types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_Protocol
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_RadiusDimension
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_ReadWriteModule
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_Section
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_SectionedArea
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_SpecificModule
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDimen_WitnessLine
{
    private long nativeHandle;
}

/// <summary>
/// The IGESDraw-prefixed group starts here. Its layout is identical to the IGESDimen group above,
/// with the same attributes, the same size and one private long. Only the type names set the two
/// groups apart.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_CircArraySubfigure
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_ConnectPoint
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_Drawing
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_DrawingWithRotation
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_GeneralModule
{
    private long nativeHandle;
}

/// <summary>
/// Another array-named handle of the same fixed 8-byte size. Like the others, copying it duplicates
/// the stored number but does not duplicate anything that number may refer to.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_HArray1OfConnectPoint
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_HArray1OfViewKindEntity
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_LabelDisplay
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_NetworkSubfigure
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_NetworkSubfigureDef
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_PerspectiveView
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_Planar
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_Protocol
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_ReadWriteModule
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_RectArraySubfigure
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_SegmentedViewsVisible
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_SpecificModule
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_View
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_ViewsVisible
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESDraw_ViewsVisibleWithAttr
{
    private long nativeHandle;
}

/// <summary>
/// The IGESGeom-prefixed group starts here, again with one private 64-bit field per struct and the
/// same explicit 8-byte sequential layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_BSplineCurve
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_BSplineSurface
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_Boundary
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_BoundedSurface
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_CircularArc
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_CompositeCurve
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_ConicArc
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_CopiousData
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_CurveOnSurface
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_Direction
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_Flash
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_GeneralModule
{
    private long nativeHandle;
}

/// <summary>
/// Array-named handles in this group keep the same 8-byte size, so structs that embed them reserve
/// exactly 8 bytes for each one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_HArray1OfBoundary
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_HArray1OfCurveOnSurface
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_HArray1OfTransformationMatrix
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_Line
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_OffsetCurve
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_OffsetSurface
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_Plane
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_Point
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_Protocol
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_ReadWriteModule
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_RuledSurface
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_SpecificModule
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_SplineCurve
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_SplineSurface
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_SurfaceOfRevolution
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_TabulatedCylinder
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_TransformationMatrix
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGeom_TrimmedSurface
{
    private long nativeHandle;
}

/// <summary>
/// The IGESGraph-prefixed group starts here. It is laid out the same way as the groups above, so
/// the notes on the first struct apply unchanged.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_Color
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_DefinitionLevel
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_DrawingSize
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_DrawingUnits
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_GeneralModule
{
    private long nativeHandle;
}

/// <summary>
/// Like every HArray1 struct in the file, this one stores a single 64-bit value and has no length
/// field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_HArray1OfColor
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_HArray1OfTextDisplayTemplate
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_HArray1OfTextFontDef
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_HighLight
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_IntercharacterSpacing
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_LineFontDefPattern
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_LineFontDefTemplate
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_LineFontPredefined
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_NominalSize
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_Pick
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_Protocol
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_ReadWriteModule
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_SpecificModule
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_TextDisplayTemplate
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_TextFontDef
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESGraph_UniformRectGrid
{
    private long nativeHandle;
}

/// <summary>
/// The IGESSolid-prefixed group starts here and runs to the end of the file. It keeps the same
/// explicit 8-byte size and NativeCppClass tag as every struct before it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_Block
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_BooleanTree
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_ConeFrustum
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_ConicalSurface
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_Cylinder
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_CylindricalSurface
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_EdgeList
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_Ellipsoid
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_Face
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_GeneralModule
{
    private long nativeHandle;
}

/// <summary>
/// The solid group's array-named handles, for faces, loops, shells and vertex lists, are also plain
/// 8-byte values. Passing one by value copies only this number.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_HArray1OfFace
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_HArray1OfLoop
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_HArray1OfShell
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_HArray1OfVertexList
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_Loop
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_ManifoldSolid
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_PlaneSurface
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_Protocol
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_ReadWriteModule
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_RightAngularWedge
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_SelectedComponent
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_Shell
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_SolidAssembly
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_SolidInstance
{
    private long nativeHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
public struct Handle_IGESSolid_SolidOfLinearExtrusion
{
    /// <summary>
    /// Same private 64-bit field as every other struct here. A default instance holds zero, and a
    /// copy made by assignment holds the same number as its source.
    /// </summary>
    private long nativeHandle;
}

#pragma warning restore 1591
