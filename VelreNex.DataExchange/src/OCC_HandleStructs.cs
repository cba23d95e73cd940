/*
 * Declares a set of fixed-size value types that each wrap one private 64-bit field named handle,
 * so managed code can carry 8-byte native values under distinct type names. Every struct uses
 * sequential layout with an explicit size of 8 bytes, which matches its single long. Each also
 * carries NativeCppClass, which marks it as standing for a native C++ class. Because the only
 * field is a long, each struct is blittable and crosses into native calls as raw bytes with no
 * marshaling conversion. The types share no state and need no call order; some are public and
 * others are internal to this assembly.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
/// <summary>
/// Size = 8 equals the size of the one long field, so there is no padding. Size only sets a
/// minimum, so adding a second long would grow the struct to 16 bytes despite this value.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]

[NativeCppClass]
public struct Handle_IGESSolid_SolidOfRevolution
{
	/// <summary>
	/// The field is private and this struct declares no other member, so no code outside it can
	/// read or set the value by name. A value gets in only by copying the whole struct, for example
	/// through interop or by reinterpreting memory in unsafe code.
	/// </summary>
	private long handle;
}

/// <summary>
/// Sequential layout puts the single field at offset 0, so the struct's address is the address of
/// its 8 value bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]

[NativeCppClass]
public struct Handle_IGESSolid_SpecificModule
{
	/// <summary>
	/// Assignment copies all 8 bytes, and both copies then hold the same value. A struct has no
	/// finalizer and this one declares no Dispose, so discarding a copy runs no code.
	/// </summary>
	private long handle;
}

/// <summary>
/// Although its layout matches its neighbours, this is a separate type. A value of it cannot be
/// assigned to Handle_IGESSolid_SphericalSurface or any other handle struct without explicitly
/// reinterpreting memory.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_IGESSolid_Sphere
{
	/// <summary>
	/// The long field aligns to 8 bytes, so an array of these packs with an 8-byte stride. Ten
	/// elements occupy 80 contiguous bytes, with element i at byte offset 8 × i.
	/// </summary>
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_IGESSolid_SphericalSurface
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_IGESSolid_ToroidalSurface
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_IGESSolid_Torus
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_IGESSolid_VertexList
{
	private long handle;
}

/// <summary>
/// Unlike the public handle structs before it, this one is internal, so only this assembly can use
/// it in fields, parameters or return types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Image_PixMap
{
	/// <summary>
	/// A default instance, as from default(Handle_Image_PixMap) or a fresh array element, has this
	/// field set to zero because nothing in the struct assigns it.
	/// </summary>
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_FileReaderData
{
	/// <summary>
	/// For a struct holding only a long, ValueType equality compares the field bytes. Two instances
	/// are therefore Equals exactly when their 8-byte values match.
	/// </summary>
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_Interface_Check
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_CheckFailure
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_CopyControl
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_CopyMap
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_Interface_DataMapNodeOfDataMapOfTransientInteger
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_EntityCluster
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_Interface_GeneralModule
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_Interface_GlobalNodeOfGeneralLib
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_GlobalNodeOfReaderLib
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_Interface_GTool
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_HArray1OfHAsciiString
{
	/// <summary>
	/// With a long as its only field, this struct meets the unmanaged generic constraint.
	/// MemoryMarshal.Cast can then view a 16-byte buffer as two of these without copying.
	/// </summary>
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_HGraph
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_Interface_HSequenceOfCheck
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_IndexedMapNodeOfIndexedMapOfAsciiString
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_InterfaceError
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_InterfaceMismatch
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_Interface_InterfaceModel
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_Interface_IntVal
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_Interface_NodeOfGeneralLib
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_NodeOfReaderLib
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_ParamList
{
	/// <summary>
	/// In unsafe code, sizeof of this type evaluates to 8, and Marshal.SizeOf also returns 8, since
	/// the blittable layout is the same on both sides.
	/// </summary>
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_ParamSet
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_Interface_Protocol
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_ReaderModule
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_Interface_ReportEntity
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_SequenceNodeOfSequenceOfCheck
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_SignLabel
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_Interface_SignType
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_Static
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_Interface_TypedValue
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_Interface_UndefinedContent
{
	private long handle;
}

/// <summary>
/// Begins a run of internal handle structs that lasts through Handle_MMgt_TShared; the MXCAFDoc
/// group after it is public again.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_LDOM_MemManager
{
	/// <summary>
	/// Changing this field to int would keep the struct at 8 bytes because of Size = 8. It would
	/// leave 4 bytes of padding, and whatever native code writes to the upper half would no longer
	/// be readable through the field.
	/// </summary>
	private long handle;
}

/// <summary>
/// NativeCppClass only adds metadata. It changes neither the layout nor how the runtime copies the
/// struct, which stays a plain 8-byte copy.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_ARDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_ARDriverHSequence
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_ARDriverTable
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_ASDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_ASDriverHSequence
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_ASDriverTable
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_DataMapNodeOfTypeARDriverMap
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_DataMapNodeOfTypeASDriverMap
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_DataMapNodeOfTypeDriverListMapOfASDriverTable
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_ListNodeOfDriverListOfARDriverTable
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_ListNodeOfDriverListOfASDriverTable
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_RRelocationTable
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_SequenceNodeOfARDriverSequence
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_SequenceNodeOfASDriverSequence
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDF_SRelocationTable
{
	private long handle;
}

/// <summary>
/// When passed by ref to a native function, a blittable struct like this is pinned and its address
/// is handed over, so native code works on the same 8 bytes rather than on a marshaled copy.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDocStd_DocumentRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_MDocStd_DocumentStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal partial struct Handle_MMgt_TShared
{
	private long handle;
}

/// <summary>
/// Public, like the rest of the MXCAFDoc group down to Handle_MXCAFDoc_VolumeStorageDriver. Any
/// assembly can therefore name these types in its own signatures.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_AreaRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_AreaStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_CentroidRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_CentroidStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_ColorRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_ColorStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_ColorToolRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_ColorToolStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_DatumRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_DatumStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_DimTolRetrievalDriver
{
	/// <summary>
	/// Because the struct is blittable, a pointer to a local of this type gives unsafe code direct
	/// access to its 8 bytes, even though the field is private.
	/// </summary>
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_DimTolStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_DimTolToolRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_DimTolToolStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_DocumentToolRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_DocumentToolStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_GraphNodeRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_GraphNodeStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_LayerToolRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_LayerToolStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_LocationRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_LocationStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_MaterialRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_MaterialStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_MaterialToolRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_MaterialToolStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_ShapeToolRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_ShapeToolStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_VolumeRetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MXCAFDoc_VolumeStorageDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal partial struct Handle_Message_Messenger
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal partial struct Handle_Message_Printer
{
	private long handle;
}

/// <summary>
/// As a value type, a field of this type inside a class is stored inline in that object. It adds 8
/// bytes rather than a reference to a separate allocation.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Message_ProgressIndicator
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal partial struct Handle_Message_SequenceNodeOfSequenceOfPrinters
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_Message_SequenceNodeOfSequenceOfProgressScale
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MoniTool_CaseData
{
	/// <summary>
	/// Casting this struct to object or to an interface boxes it into a new heap object that holds
	/// a copy of the 8 bytes. The original and the box do not share changes afterwards.
	/// </summary>
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MoniTool_DataMapNodeOfDataMapOfShapeTransient
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MoniTool_DataMapNodeOfDataMapOfTimer
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MoniTool_Element
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MoniTool_HSequenceOfElement
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MoniTool_IndexedDataMapNodeOfIndexedDataMapOfShapeTransient
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MoniTool_IntVal
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MoniTool_Option
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MoniTool_Profile
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MoniTool_RealVal
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MoniTool_SequenceNodeOfSequenceOfElement
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MoniTool_SignShape
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_MoniTool_SignText
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MoniTool_Timer
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public struct Handle_MoniTool_TransientElem
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]

public partial struct Handle_MoniTool_TypedValue
{
	private long handle;
}

/// <summary>
/// Internal again, as are the NCollection and PCDM structs that follow to the end of the file.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_NCollection_BaseAllocator
{
	/// <summary>
	/// Since the layout has no header or padding, 8 bytes read from native memory can be
	/// reinterpreted directly as this struct, for example with MemoryMarshal.Read.
	/// </summary>
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_NCollection_Buffer
{
	private long handle;
}

/// <summary>
/// Wrapping this struct in Nullable&lt;T&gt; adds a flag plus padding, giving 16 bytes, and the
/// result is no longer blittable.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_PCDM_Document
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_PCDM_Reader
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_PCDM_ReferenceIterator
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_PCDM_RetrievalDriver
{
	private long handle;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Handle_PCDM_SequenceNodeOfSequenceOfReference
{
	/// <summary>
	/// The field is long rather than nint, so the struct stays 8 bytes in 32-bit processes as well
	/// as 64-bit ones.
	/// </summary>
	private long handle;
}
