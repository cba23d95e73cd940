/*
 * Declares opaque eight-byte value types, one per native handle kind, so that managed signatures
 * can carry these handles with the size and layout the native side expects. Each struct holds one
 * private 64-bit field and has no other members, so managed code can only create, copy and pass
 * these values, and nothing here reads or interprets the bits. Because each kind is a separate
 * type, the compiler catches a handle passed in the wrong place, even though every kind has the
 * same layout. Handle_V3d_View, Handle_XSControl_Vars, the types before
 * Handle_Transfer_ActorDispatch and the types from Handle_XmlDrivers_DocumentRetrievalDriver
 * onward are internal, and the rest are public.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Sequential layout puts the single field at offset 0, and Size = 8 fixes the total at eight
/// bytes. A long already fills those eight bytes, so there is no padding. Size cannot shrink a
/// struct below what its fields need, so the field and this attribute must agree.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_DataMapNodeOfLabelDataMap
{
    /// <summary>
    /// The field is private and nothing in the struct reads or writes it. A struct holding only a
    /// long is blittable, so it crosses to native code as its raw eight bytes with no marshaling
    /// conversion.
    /// </summary>
    long value;
}

/// <summary>
/// NativeCppClass only marks the type in metadata as an unmanaged C++ class. It adds no members,
/// constructors or behavior to the struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_DataSet
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_Delta
{
    /// <summary>
    /// Assigning or passing this struct copies its eight bytes bit for bit. No code runs on a copy
    /// or when a copy goes out of scope, so managed code keeps no count of how many copies exist.
    /// </summary>
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_DeltaOnAddition
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_DeltaOnForget
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_DeltaOnModification
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_DeltaOnRemoval
{
    /// <summary>
    /// Sixteen Handle_TDF_DeltaOnRemoval values in an array take 128 bytes of element data. Element
    /// i starts at byte 8 * i, so index 3 starts at byte 24.
    /// </summary>
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_DeltaOnResume
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_ListNodeOfDeltaList
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_ListNodeOfLabelList
{
    long value;
}

/// <summary>
/// All these structs have the same layout, but the compiler still rejects a
/// Handle_TDF_RelocationTable where a Handle_TDF_TagSource is expected. That type check is the only
/// thing that tells the kinds apart.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_RelocationTable
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_SequenceNodeOfAttributeSequence
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_SequenceNodeOfLabelSequence
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_StdMapNodeOfAttributeMap
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_StdMapNodeOfLabelMap
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDF_TagSource
{
    /// <summary>
    /// Equals, inherited from ValueType, compares the stored bits. Two instances holding the same
    /// 64-bit value therefore compare equal.
    /// </summary>
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDocStd_Application
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDocStd_CompoundDelta
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TDocStd_Document
{
    /// <summary>
    /// There is no constructor that takes a value, and the field is private, so outside code cannot
    /// set it directly. Both new Handle_TDocStd_Document() and default produce an instance whose
    /// eight bytes are all zero.
    /// </summary>
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TPrsStd_Driver
{
    /// <summary>
    /// The field is signed, but no arithmetic or comparison is done on it here. Treat it as raw
    /// bits, not as a number.
    /// </summary>
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TopLoc_Datum3D
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TopLoc_SListNodeOfItemLocation
{
    long value;
}

/// <summary>
/// If this field were changed to an int, Size = 8 would keep the struct at eight bytes, but the
/// upper four bytes would belong to no field. If a second long were added, the struct would grow to
/// sixteen bytes whatever Size says.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TopTools_HSequenceOfShape
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TopTools_IndexedMapNodeOfIndexedMapOfShape
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TopTools_ListNodeOfListOfShape
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TopTools_SequenceNodeOfSequenceOfShape
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TopTools_StdMapNodeOfMapOfShape
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TopoDS_ListNodeOfListOfShape
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TopoDS_TShape
{
    /// <summary>
    /// Passed by value, the callee gets its own eight-byte copy. Passed by ref or out, the callee
    /// gets the address of these eight bytes and can overwrite the field.
    /// </summary>
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TransferBRep_BinderOfShape
{
    long value;
}

/// <summary>
/// This is the last internal type in this run. Internal types can appear only in signatures inside
/// this assembly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_TransferBRep_ShapeBinder
{
    long value;
}

/// <summary>
/// From here through Handle_Transfer_VoidBinder every struct is public, so other assemblies can
/// declare fields and parameters of these types. The private field stays hidden from them as well.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_ActorDispatch
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_ActorOfFinderProcess
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_ActorOfProcessForFinder
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_ActorOfProcessForTransient
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_ActorOfTransientProcess
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_Binder
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_BinderOfTransientInteger
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_DispatchControl
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_Finder
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_FinderProcess
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_HSequenceOfBinder
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_HSequenceOfFinder
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder
{
    /// <summary>
    /// A longer type name changes nothing in the layout. This struct is still exactly eight bytes
    /// at offset 0.
    /// </summary>
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_MapContainer
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_MultipleBinder
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_ProcessForFinder
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_ProcessForTransient
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_ResultFromModel
{
    /// <summary>
    /// Stored as a field of a class or as an array element, this struct sits inline in its
    /// container. A separate heap object appears only when the struct is boxed, for example by
    /// casting it to object, and boxing makes a copy.
    /// </summary>
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_ResultFromTransient
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_SequenceNodeOfSequenceOfBinder
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_SequenceNodeOfSequenceOfFinder
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_SimpleBinderOfTransient
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_TransferDeadLoop
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_TransferFailure
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_TransientListBinder
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_TransientMapper
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_TransientProcess
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Transfer_VoidBinder
{
    long value;
}

/// <summary>
/// Handle_V3d_View is internal even though the types around it are public, so it cannot appear in a
/// public signature.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_V3d_View
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_VrmlConverter_Drawer
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_VrmlConverter_IsoAspect
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_VrmlConverter_LineAspect
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_VrmlConverter_PointAspect
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_VrmlConverter_Projector
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_VrmlConverter_ShadingAspect
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Vrml_AsciiText
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Vrml_Coordinate3
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Vrml_IndexedFaceSet
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Vrml_IndexedLineSet
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Vrml_LOD
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Vrml_Material
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Vrml_Normal
{
    /// <summary>
    /// Embedded in another struct with sequential layout, this struct takes its eight bytes at its
    /// declared position in that outer struct.
    /// </summary>
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Vrml_SFImage
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_Vrml_TextureCoordinate2
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFApp_Application
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_Area
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_Centroid
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_Color
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_ColorTool
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_DataMapNodeOfDataMapOfShapeLabel
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_Datum
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_DimTol
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_DimTolTool
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_DocumentTool
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_GraphNode
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_LayerTool
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_Location
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_Material
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_MaterialTool
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_SequenceNodeOfGraphNodeSequence
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_ShapeMapTool
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_ShapeTool
{
    /// <summary>
    /// Nothing here keeps a count of how many copies of a value exist. Code that holds several
    /// copies of one value has to track them itself.
    /// </summary>
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDoc_Volume
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDrivers_DocumentRetrievalDriver
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFDrivers_DocumentStorageDriver
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFPrs_AISObject
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFPrs_DataMapNodeOfDataMapOfShapeStyle
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFPrs_DataMapNodeOfDataMapOfStyleShape
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFPrs_DataMapNodeOfDataMapOfStyleTransient
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XCAFPrs_Driver
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XSAlgo_AlgoContainer
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XSAlgo_ToolContainer
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XSControl_ConnectedShapes
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XSControl_Controller
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XSControl_SelectForTransfer
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XSControl_SignTransferStatus
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XSControl_TransferReader
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XSControl_TransferWriter
{
    long value;
}

/// <summary>
/// Handle_XSControl_Vars is internal, while its XSControl neighbors are public. Public members
/// elsewhere therefore cannot expose it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_XSControl_Vars
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct Handle_XSControl_WorkSession
{
    long value;
}

/// <summary>
/// From here to the end of the file every struct is internal.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_XmlDrivers_DocumentRetrievalDriver
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_XmlDrivers_DocumentStorageDriver
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_XmlLDrivers_DocumentRetrievalDriver
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_XmlLDrivers_DocumentStorageDriver
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_XmlLDrivers_SequenceNodeOfSequenceOfNamespaceDef
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_XmlMDF_ADriver
{
    long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
struct Handle_XmlMDF_ADriverTable
{
    /// <summary>
    /// sizeof and Marshal.SizeOf both give 8 for this struct, as they do for every struct in this
    /// file, because the field is blittable and the size is fixed.
    /// </summary>
    long value;
}
