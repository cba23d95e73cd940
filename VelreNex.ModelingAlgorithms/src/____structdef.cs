/*
 * Declares a set of opaque 8-byte value types. Each one wraps a single private 64-bit integer and
 * carries the same sequential layout and native-class marking. None has a constructor, property or
 * method, so a value can only come from default, from copying another value, or from raw memory of
 * the same shape. All the structs share one layout, yet each is a separate type. Some are public
 * and some internal, which decides which signatures may use them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Size = 8 equals the size of the one long field. StructLayout's Size only sets a lower bound, so
/// adding a second field would quietly grow the struct to 16 bytes rather than be rejected.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepFill_SequenceNodeOfSequenceOfEdgeFaceAndOrder
{
	/// <summary>
	/// The field is private and nothing exposes it, so default gives 0 here and no code in this
	/// type ever changes it. Any other value has to arrive by copying the whole struct.
	/// </summary>
	private long handle;
}

/// <summary>
/// Sequential layout keeps fields in declared order when the struct is marshaled or pinned. With
/// only one field, that places the long at offset 0 and nothing follows it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepFill_SequenceNodeOfSequenceOfFaceAndOrder
{
	/// <summary>
	/// long is 64 bits in both 32-bit and 64-bit processes, unlike IntPtr, so the 8-byte size
	/// stated in the attribute holds whatever the process bitness.
	/// </summary>
	private long handle;
}

/// <summary>
/// No namespace encloses these types, so each name sits in the global namespace. A type of the same
/// name in another referenced assembly would make unqualified uses ambiguous.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepFill_SequenceNodeOfSequenceOfSection
{
	private long handle;
}

/// <summary>
/// Holding only a long makes the struct blittable. An array of these pins as contiguous 8-byte
/// slots: three elements take 24 bytes, and element i starts at byte 8 × i.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepFill_ShapeLaw
{
	/// <summary>
	/// Assigning or passing this struct by value copies all 8 bytes. Two copies then hold the same
	/// long, and nothing here tracks or counts how many copies exist.
	/// </summary>
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepMAT2d_DataMapNodeOfDataMapOfBasicEltShape
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepMAT2d_DataMapNodeOfDataMapOfShapeSequenceOfBasicElt
{
	private long handle;
}

/// <summary>
/// ValueType.Equals, inherited because nothing overrides it, compares the stored long. Two values
/// of this type are therefore equal exactly when their longs match, for example both 0 after
/// default.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepMesh_DataStructureOfDelaun
{
	/// <summary>
	/// No GetHashCode override exists either, so hashing falls back to the ValueType implementation
	/// over this one field.
	/// </summary>
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepMesh_DiscretRoot
{
	private long handle;
}

/// <summary>
/// NativeCppClass, from System.Runtime.CompilerServices, only adds metadata marking the type as an
/// unmanaged C++ class. Size and field layout still come from the StructLayout attribute.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepMesh_FaceAttribute
{
	/// <summary>
	/// A struct field cannot be null. An unset field of this type holds 0 rather than throwing when
	/// read, so a zero long is the only sign that no value was copied in.
	/// </summary>
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepMesh_FastDiscret
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepMesh_FastDiscretFace
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepMesh_IEdgeTool
{
	private long handle;
}

/// <summary>
/// This struct and the others share an identical layout, but C# allows no conversion between
/// distinct struct types. Passing this one where another handle type is expected fails to compile.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepMesh_IncrementalMesh
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepOffsetAPI_SequenceNodeOfSequenceOfSequenceOfReal
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepOffsetAPI_SequenceNodeOfSequenceOfSequenceOfShape
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepOffset_DataMapNodeOfDataMapOfShapeListOfInterval
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepOffset_DataMapNodeOfDataMapOfShapeMapOfShape
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepOffset_DataMapNodeOfDataMapOfShapeOffset
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepOffset_ListNodeOfListOfInterval
{
	private long handle;
}

/// <summary>
/// This run of structs is internal, so C# rejects any public member of a public type whose
/// signature uses it. The public structs above have no such limit.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_BRepTools_Modification
{
	/// <summary>
	/// Apart from accessibility, the field and size match the public structs exactly. Changing
	/// internal to public alters only where the type may be named.
	/// </summary>
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_BRepTools_ReShape
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_BRepTools_TrsfModification
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepTopAdaptor_DataMapNodeOfMapOfShapeTool
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepTopAdaptor_HVertex
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BRepTopAdaptor_TopolTool
{
	private long handle;
}

/// <summary>
/// The internal group resumes here. Making one of these public later would let it appear in public
/// signatures; making a public one internal would break any public signature already using it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_BRep_CurveRepresentation
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_BRep_ListNodeOfListOfPointRepresentation
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_BRep_PointRepresentation
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_BRep_TFace
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_BRep_TVertex
{
	private long handle;
}

/// <summary>
/// Visibility switches back to public from here. These types may appear in signatures visible
/// outside the assembly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BiTgte_DataMapNodeOfDataMapOfShapeBox
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BiTgte_HCurveOnEdge
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_BiTgte_HCurveOnVertex
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Bisector_BisecAna
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Bisector_BisecCC
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Bisector_BisecPC
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Bisector_Curve
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Blend_SequenceNodeOfSequenceOfPoint
{
	private long handle;
}

/// <summary>
/// Internal again, like the earlier internal run. The same rule applies: no public signature of a
/// public type may mention these.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Bnd_HArray1OfBox
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Bnd_HArray1OfSphere
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Bnd_SequenceNodeOfSeqOfBox
{
	private long handle;
}

/// <summary>
/// Each struct is a value type, so fields of this type are stored inline in the owning object or
/// array rather than as a separate heap object.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiDS_ChamfSpine
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiDS_FilSpine
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiDS_HData
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiDS_HElSpine
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiDS_IndexedDataMapNodeOfIndexedDataMapOfVertexListOfStripe
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiDS_ListNodeOfListOfHElSpine
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiDS_ListNodeOfListOfStripe
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiDS_ListNodeOfRegularities
{
	private long handle;
}

/// <summary>
/// The struct has no array semantics of its own. Whatever the name says, it still holds exactly one
/// long.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiDS_SecHArray1
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiDS_SequenceNodeOfSequenceOfSpine
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiDS_SequenceNodeOfSequenceOfSurfData
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiDS_Spine
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiDS_Stripe
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiDS_SurfData
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_ChFiKPart_DataMapNodeOfRstMap
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Contap_SequenceNodeOfSequenceOfIWLineOfTheIWalking
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Contap_SequenceNodeOfSequenceOfPathPointOfTheSearch
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Contap_SequenceNodeOfSequenceOfSegmentOfTheSearch
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Contap_SequenceNodeOfTheSequenceOfLine
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Contap_SequenceNodeOfTheSequenceOfPoint
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Contap_TheHSequenceOfPoint
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Contap_TheIWLineOfTheIWalking
{
	private long handle;
}

/// <summary>
/// An internal struct sits between public groups. Its accessibility is set per type and does not
/// follow the neighbouring declarations.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Convert_SequenceNodeOfSequenceOfArray1OfPoles
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Draft_DataMapNodeOfDataMapOfEdgeEdgeInfo
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Draft_DataMapNodeOfDataMapOfFaceFaceInfo
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Draft_DataMapNodeOfDataMapOfVertexVertexInfo
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Draft_Modification
{
	private long handle;
}

/// <summary>
/// The structs from here through Handle_Extrema_SequenceNodeOfSequenceOfPOnSurf are all internal.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Extrema_ExtPExtS
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Extrema_ExtPRevS
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Extrema_HArray1OfPOnCurv
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Extrema_HArray1OfPOnSurf
{
	private long handle;
}

/// <summary>
/// A two-part name changes nothing about the layout. This is still one long at offset 0 in an
/// 8-byte struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Extrema_HArray2OfPOnSurfParams
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Extrema_SequenceNodeOfSeqPCOfPCFOfEPCOfExtPC
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Extrema_SequenceNodeOfSeqPCOfPCFOfEPCOfExtPC2d
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Extrema_SequenceNodeOfSequenceOfPOnCurv
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Extrema_SequenceNodeOfSequenceOfPOnCurv2d
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Extrema_SequenceNodeOfSequenceOfPOnSurf
{
	private long handle;
}

/// <summary>
/// Public again. Structs from here to
/// Handle_Geom2dInt_SequenceNodeOfSeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter can be named
/// in public signatures.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GccAna_NoSolution
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GccEnt_BadQualifier
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GccInt_BCirc
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GccInt_BElips
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GccInt_BHyper
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GccInt_BLine
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GccInt_BParab
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GccInt_BPoint
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GccInt_Bisec
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Geom2dGcc_IsParallel
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Geom2dHatch_DataMapNodeOfHatchings
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Geom2dHatch_DataMapNodeOfMapOfElements
{
	private long handle;
}

/// <summary>
/// The length of a type name has no effect on its size. Like every struct here, this one is 8
/// bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Geom2dInt_SequenceNodeOfSeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter
{
	private long handle;
}

/// <summary>
/// Internal run through Handle_GeomAdaptor_HSurface. Structs cannot derive from one another, so
/// there is no implicit conversion to Handle_Geom2d_Curve or any other handle type here.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Geom2d_BSplineCurve
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Geom2d_BezierCurve
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Geom2d_BoundedCurve
{
	private long handle;
}

/// <summary>
/// A method accepting this type will not take a Handle_Geom2d_BSplineCurve or Handle_Geom2d_Line,
/// even though all three share one layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Geom2d_Curve
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Geom2d_Geometry
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Geom2d_Line
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Geom2d_Point
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Geom2d_TrimmedCurve
{
	private long handle;
}

/// <summary>
/// Because the struct is unmanaged, code compiled with unsafe enabled can take its address or use
/// sizeof on it, which gives 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_GeomAdaptor_GHCurve
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_GeomAdaptor_GHSurface
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_GeomAdaptor_HCurve
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_GeomAdaptor_HSurface
{
	private long handle;
}

/// <summary>
/// Visibility returns to public for every remaining struct down to the end.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GeomFill_BoundWithSurf
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GeomFill_Boundary
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GeomFill_CircularBlendFunc
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GeomFill_ConstantBiNormal
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GeomFill_CoonsAlgPatch
{
	/// <summary>
	/// As with every struct here, default yields a value whose long is 0. No constructor exists
	/// that could check or normalise it.
	/// </summary>
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GeomFill_CorrectedFrenet
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GeomFill_CurveAndTrihedron
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GeomFill_Darboux
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GeomFill_DegeneratedBound
{
	private long handle;
}

/// <summary>
/// Value semantics mean that changing one copy, through memory, leaves other copies untouched. Each
/// holds its own 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GeomFill_DiscreteTrihedron
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GeomFill_DraftTrihedron
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GeomFill_EvolvedSection
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_GeomFill_Fixed
{
	/// <summary>
	/// This last field follows the same rule as all the others: it is a private 8-byte long at
	/// offset 0, and no member of the struct reads or writes it.
	/// </summary>
	private long handle;
}
