/*
 * Declares a set of opaque eight-byte value types, one per handle kind, named after shape-model
 * entities such as shells, faces, edges, solids, dimensions and tolerances. Each struct holds a
 * single private long and nothing else, so code can hold, copy and pass these handles by value or
 * by pointer without ever reading their contents. The NativeCppClass attribute marks each one as a
 * native C++ class, and the fixed sequential layout pins its managed size at exactly eight bytes.
 * The structs do not depend on each other, share no state and need no call order.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
	/// <summary>
	/// The layout attribute's Size of eight matches the one long field exactly, so the value takes
	/// exactly that room with no trailing padding.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_BooleanResult
	{
		/// <summary>
		/// The field is private and the struct declares no member that reads or writes it, so it
		/// only gives the struct its eight bytes; copying the struct copies these bytes unchanged.
		/// </summary>
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_BoxDomain
	{
		long entity;
	};
	/// <summary>
	/// Every handle type in this file has this same shape and differs only by name. That lets the
	/// compiler reject a boxed-half-space handle where a closed-shell handle is expected, because
	/// these structs declare no conversions between one another.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_BoxedHalfSpace
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_BrepWithVoids
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ClosedShell
	{
		/// <summary>
		/// A C# long is eight bytes on every platform, so the declared size and the field size
		/// agree in both 32-bit and 64-bit processes; the struct does not grow or shrink with
		/// pointer width.
		/// </summary>
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_CompoundShapeRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ConnectedEdgeSet
	{
		long entity;
	};
	/// <summary>
	/// A struct whose only field is a long is blittable, so it can be pinned, placed in native
	/// memory or passed by pointer with no conversion step, and its managed and unmanaged sizes are
	/// both eight.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ConnectedFaceSet
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ConnectedFaceShapeRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ConnectedFaceSubSet
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ContextDependentShapeRepresentation
	{
		long entity;
	};
	/// <summary>
	/// With a single field, sequential layout only fixes the long at offset zero. Adding a second
	/// field would make the struct larger than the eight bytes declared here, because Size sets a
	/// minimum and not a cap. That would change how much memory a pointer to it covers.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_CsgShapeRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_CsgSolid
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_DefinitionalRepresentationAndShapeRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_DimensionalCharacteristicRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_DimensionalLocation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_DimensionalLocationWithPath
	{
		/// <summary>
		/// As a struct, this handle is copied on assignment or when passed by value. Writing
		/// through a pointer to one copy leaves every other copy untouched.
		/// </summary>
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_DimensionalSize
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_DimensionalSizeWithPath
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_DirectedDimensionalLocation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_Edge
	{
		long entity;
	};
	/// <summary>
	/// Declared public, so code in other assemblies can store and pass these handles, while the
	/// private field stays out of reach by name.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_EdgeBasedWireframeModel
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_EdgeBasedWireframeShapeRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_EdgeCurve
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_EdgeLoop
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ExtrudedAreaSolid
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ExtrudedFaceSolid
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_Face
	{
		/// <summary>
		/// The == operator is not defined for these types, so comparing two Face handles must go
		/// through Equals. With no override, that compares the entity fields.
		/// </summary>
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_FaceBasedSurfaceModel
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_FaceBound
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_FaceOuterBound
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_FaceSurface
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_FacetedBrep
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_FacetedBrepAndBrepWithVoids
	{
		long entity;
	};
	/// <summary>
	/// A name joining two entity names with And, such as FacetedBrepAndBrepWithVoids above, still
	/// yields one eight-byte handle, not two handles side by side.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_FacetedBrepShapeRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_GeometricCurveSet
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_GeometricSet
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_GeometricallyBoundedSurfaceShapeRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_GeometricallyBoundedWireframeShapeRepresentation
	{
		long entity;
	};
	/// <summary>
	/// The array-named handles have the same single-long layout as the entity handles. Nothing in
	/// the struct records an element count or element kind; the type name alone tells them apart.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_HArray1OfConnectedEdgeSet
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_HArray1OfConnectedFaceSet
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_HArray1OfEdge
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_HArray1OfFace
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_HArray1OfFaceBound
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_HArray1OfGeometricSetSelect
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_HArray1OfOrientedClosedShell
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_HArray1OfOrientedEdge
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_HArray1OfShell
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_HArray1OfValueQualifier
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_HalfSpaceSolid
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_LimitsAndFits
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_Loop
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_LoopAndPath
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ManifoldSolidBrep
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ManifoldSurfaceShapeRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_MeasureQualification
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_NonManifoldSurfaceShapeRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_OpenShell
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_OrientedClosedShell
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_OrientedEdge
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_OrientedFace
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_OrientedOpenShell
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_OrientedPath
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_Path
	{
		long entity;
	};
	/// <summary>
	/// Tolerance-, qualifier- and measure-named handles follow the same pattern as the geometric
	/// ones. The struct holds no tolerance or measure value, only the eight-byte handle slot.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_PlusMinusTolerance
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_PointRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_PolyLoop
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_PrecisionQualifier
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_QualifiedRepresentationItem
	{
		/// <summary>
		/// Code in an unsafe context can take a QualifiedRepresentationItem handle's address
		/// because the struct is unmanaged. The resulting pointer covers exactly these eight bytes.
		/// </summary>
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_RevolvedAreaSolid
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_RevolvedFaceSolid
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_RightAngularWedge
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_RightCircularCone
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_RightCircularCylinder
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_SeamEdge
	{
		/// <summary>
		/// The struct has no reference fields, so the garbage collector does not track its
		/// contents. Keeping a copy reachable keeps nothing else reachable.
		/// </summary>
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ShapeDefinitionRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ShapeDimensionRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ShapeRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ShapeRepresentationWithParameters
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ShellBasedSurfaceModel
	{
		long entity;
	};
	/// <summary>
	/// Structs cannot inherit, so the SolidModel handle and the handles for specific solids such as
	/// Sphere or Torus below are unrelated types. A plain cast from one to another does not
	/// compile.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_SolidModel
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_SolidReplica
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_Sphere
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_Subedge
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_Subface
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_SweptAreaSolid
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_SweptFaceSolid
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_ToleranceValue
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_TopologicalRepresentationItem
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_Torus
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_TransitionalShapeRepresentation
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_TypeQualifier
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_Vertex
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_VertexLoop
	{
		long entity;
	};
	/// <summary>
	/// Like every type here, VertexPoint declares no constructor. new
	/// Handle_StepShape_VertexPoint() therefore gives a value whose field holds the default of
	/// long, and C# code cannot build one with a chosen entity by name.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepShape_VertexPoint
	{
		long entity;
	};
