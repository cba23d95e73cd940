/*
 * Declares, in the global namespace, a long run of opaque value types that all share one shape:
 * sequential layout fixed at eight bytes, the NativeCppClass marker, and a single private long
 * field. None declares a constructor, method or property. Managed code can therefore only create
 * these values, copy them, store them and pass them whole. The bytes inside change only when the
 * whole value is replaced or is written through memory, such as through a pointer. Because each
 * holds nothing but a long, each is blittable: it crosses a platform-invoke boundary, or can be
 * pinned, with no marshaling conversion.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_MeshVS_SequenceNodeOfSequenceOfPrsBuilder
{
	/// <summary>
	/// The long takes exactly the 8 bytes set by Size = 8, so there is no padding. If the field
	/// were an int, Size would still force 8 bytes, leaving 4 trailing padding bytes.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_MeshVS_StdMapNodeOfMapOfTwoNodes
{
	/// <summary>
	/// With sequential layout and one field, the long sits at offset 0 and fills bytes 0 through 7
	/// of the struct.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_MeshVS_TextPrsBuilder
{
	/// <summary>
	/// Size acts as a minimum, not a cap. Adding a second long would grow the struct to 16 bytes,
	/// and anything expecting 8 would then read the wrong layout.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_MeshVS_VectorPrsBuilder
{
	private long zzzz_dummy_member;
}

/// <summary>
/// This struct is internal, unlike the public ones above. A public member whose signature used it
/// would fail to compile for inconsistent accessibility.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Message_Messenger
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_NCollection_BaseAllocator
{
	/// <summary>
	/// The field is not readonly, but nothing here writes it; assigning a whole new value is the
	/// only managed way it changes.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_NCollection_Buffer
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_OpenGl_Caps
{
	/// <summary>
	/// The inherited Equals compares field by field, so two copies count as equal exactly when
	/// their long values match.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_OpenGl_Context
{
	private long zzzz_dummy_member;
}

/// <summary>
/// No == operator is declared, and structs get none by default, so comparing two of these with ==
/// does not compile; use Equals instead.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_OpenGl_FrameBuffer
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_OpenGl_GraphicDriver
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_OpenGl_PrinterContext
{
	/// <summary>
	/// An array stores these inline and back to back, 8 bytes each; for example, an array of 4
	/// elements holds 32 bytes of element data.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_OpenGl_Resource
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_OpenGl_Sampler
{
	/// <summary>
	/// Assigning one to an object variable boxes a copy, so the boxed value and the original are
	/// separate 8-byte values from then on.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_OpenGl_ShaderManager
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_OpenGl_ShaderProgram
{
	/// <summary>
	/// Inside another sequential struct, the long aligns this to 8 bytes: an int field followed by
	/// this struct puts it at offset 8, for 16 bytes in total.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_OpenGl_View
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_OpenGl_Window
{
	/// <summary>
	/// Marshal.SizeOf gives 8 for this type. sizeof, which needs an unsafe context for user
	/// structs, gives 8 too, because blittable data has the same size managed and native.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_OpenGl_Workspace
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Poly_Polygon2D
{
	/// <summary>
	/// Passed by value to a platform-invoke call, the 8 bytes are copied. Passed by ref, the struct
	/// is pinned and native code reads and writes it in place.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Poly_Polygon3D
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Poly_PolygonOnTriangulation
{
	/// <summary>
	/// As a field of a class, this struct is stored inline in the object, adding 8 bytes rather
	/// than a reference to a separate allocation.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Poly_Triangulation
{
	private long zzzz_dummy_member;
}

/// <summary>
/// From here through the SelectMgr structs, most types are public. Changing their size or layout
/// would affect any assembly that uses them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_ArrowAspect
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_BasicAspect
{
	/// <summary>
	/// The private field is still visible to reflection when NonPublic and Instance binding flags
	/// are used.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_DatumAspect
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_DimensionAspect
{
	/// <summary>
	/// The long is stored in the machine's byte order, so reading these 8 bytes one at a time gives
	/// a platform-dependent order.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_Drawer
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_InvalidAngle
{
	/// <summary>
	/// Marshal.PtrToStructure and Marshal.StructureToPtr copy exactly 8 bytes between unmanaged
	/// memory and one of these values.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_IsoAspect
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_LineAspect
{
	/// <summary>
	/// The struct meets the unmanaged generic constraint, so pointers to it are allowed; advancing
	/// such a pointer by 1 moves it 8 bytes.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_PlaneAspect
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_PlaneSet
{
	/// <summary>
	/// On a 32-bit runtime an 8-byte copy is not guaranteed atomic, so a value shared across
	/// threads without locking may be read half-updated.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_PointAspect
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_Presentation
{
	/// <summary>
	/// The inherited GetHashCode gives equal hashes for equal values, which lets these serve as
	/// dictionary keys.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_PresentationShadow
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_Projector
{
	/// <summary>
	/// Because the struct and long are the same size, MemoryMarshal.Cast maps a span of these to a
	/// span of long one to one, for example 3 structs to 3 longs.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_ShadingAspect
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Prs3d_TextAspect
{
	/// <summary>
	/// Wrapping this in Nullable adds a bool flag and makes the value 16 bytes once aligned, and
	/// Nullable types are not blittable for platform invoke.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PrsMgr_PresentableObject
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PrsMgr_Presentation
{
	/// <summary>
	/// Fixed-size buffers accept only primitive element types, so a fixed array of these cannot be
	/// embedded in another struct; use separate fields or an inline array instead.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PrsMgr_PresentationManager
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PrsMgr_Prs
{
	/// <summary>
	/// ToString is not overridden, so it returns the type name; with no namespace, that is just the
	/// bare struct name.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_PrsMgr_SequenceNodeOfPresentations
{
	private long zzzz_dummy_member;
}

/// <summary>
/// This struct is internal while its neighbours are public, so no public member can take or return
/// it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Quantity_HArray1OfColor
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_Select3D_SensitiveEntity
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectBasics_EntityOwner
{
	/// <summary>
	/// Each handle is a distinct struct with no conversions declared. Assigning one handle type to
	/// another does not compile, even though the layouts match byte for byte.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectBasics_SensitiveEntity
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_AndFilter
{
	/// <summary>
	/// The garbage collector treats the long as plain data, so holding one of these keeps no
	/// managed object alive.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_CompositionFilter
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_DataMapNodeOfDataMapOfObjectSelectors
{
	/// <summary>
	/// No IEquatable is implemented, so EqualityComparer.Default falls back to Equals(object),
	/// which boxes the argument on every comparison.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_EntityOwner
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_Filter
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_FrustumBuilder
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_IndexedDataMapNodeOfIndexedDataMapOfOwnerCriterion
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_IndexedMapNodeOfIndexedMapOfOwner
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_ListNodeOfListOfFilter
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_OrFilter
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_SelectableObject
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_Selection
{
	/// <summary>
	/// stackalloc of three of these reserves 24 bytes on the stack, with no heap allocation.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_SelectionManager
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_SelectMgr_SensitiveEntity
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_SequenceNodeOfSequenceOfFilter
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_SequenceNodeOfSequenceOfOwner
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_SequenceNodeOfSequenceOfSelector
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_SelectMgr_ViewerSelector
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_ConstructionError
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_DimensionError
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_DimensionMismatch
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_DomainError
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_Failure
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_ImmutableObject
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_NoSuchObject
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_NullObject
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_OutOfMemory
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_OutOfRange
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_ProgramError
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_RangeError
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_Transient
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_Type
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Standard_TypeMismatch
{
	private long zzzz_dummy_member;
}

/// <summary>
/// Visibility switches back to public here, after the internal Standard structs, and stays public
/// through the TColQuantity structs.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_StdSelect_BRepOwner
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_StdSelect_EdgeFilter
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_StdSelect_FaceFilter
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_StdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_StdSelect_Prs
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_StdSelect_Shape
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_StdSelect_ShapeTypeFilter
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_StdSelect_ViewerSelector3d
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_TColQuantity_HArray1OfLength
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_TColQuantity_HArray2OfLength
{
	private long zzzz_dummy_member;
}

/// <summary>
/// From here to the end of the file every struct is internal.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_DataMapNodeOfDataMapOfIntegerInteger
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_DataMapNodeOfDataMapOfIntegerReal
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_HArray1OfByte
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_HArray1OfInteger
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_HArray1OfReal
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_HPackedMapOfInteger
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_ListNodeOfListOfInteger
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_ListNodeOfListOfTransient
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_SequenceNodeOfSequenceOfAddress
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_SequenceNodeOfSequenceOfExtendedString
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_SequenceNodeOfSequenceOfHAsciiString
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_SequenceNodeOfSequenceOfInteger
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_StdMapNodeOfMapOfInteger
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColStd_StdMapNodeOfMapOfTransient
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColgp_HArray1OfDir
{
	private long zzzz_dummy_member;
}

/// <summary>
/// The struct is not declared readonly, so calling an inherited method on a readonly field of this
/// type first makes a defensive copy; at 8 bytes that copy is cheap.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColgp_HArray1OfPnt
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColgp_HArray1OfPnt2d
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColgp_HSequenceOfPnt
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TColgp_SequenceNodeOfSequenceOfPnt
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TCollection_HAsciiString
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TCollection_HExtendedString
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TCollection_MapNode
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TCollection_SeqNode
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TShort_HArray1OfShortReal
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TopLoc_Datum3D
{
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TopLoc_SListNodeOfItemLocation
{
	private long zzzz_dummy_member;
}

/// <summary>
/// This global-namespace struct and the one in the NCollection namespace share a simple name but
/// are different types. Code inside that namespace resolves the name to the nested one unless it
/// writes global:: first.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape
{
	/// <summary>
	/// Moving a value between the two same-named types requires reinterpreting memory, for example
	/// with Unsafe.As, because the compiler treats them as unrelated types.
	/// </summary>
	private long zzzz_dummy_member;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_TopTools_HSequenceOfShape
{
	/// <summary>
	/// There is no constructor and the field is private, so object initializer syntax cannot set
	/// it. new Handle_TopTools_HSequenceOfShape() yields only the default value.
	/// </summary>
	private long zzzz_dummy_member;
}
