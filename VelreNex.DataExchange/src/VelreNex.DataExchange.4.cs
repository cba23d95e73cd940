namespace VelreNex
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Runtime.ConstrainedExecution;
  using System.Security.Permissions;


  /// <summary>
  /// <para>Describes a solid of revolution.</para>
  /// </summary>
  public class OCIGESSolid_SolidOfRevolution : OCIGESData_IGESEntity
  {
      public OCIGESSolid_SolidOfRevolution(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_IGESSolid_SolidOfRevolution* GetHandle() { Handle_IGESSolid_SolidOfRevolution* ret=(Handle_IGESSolid_SolidOfRevolution*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>This class is a implementation of the service IGESSolid
  /// SpecificModule</para>
  /// </summary>
  public class OCIGESSolid_SpecificModule : OCIGESData_SpecificModule
  {
      public OCIGESSolid_SpecificModule(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_IGESSolid_SpecificModule* GetHandle() { Handle_IGESSolid_SpecificModule* ret=(Handle_IGESSolid_SpecificModule*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>Describes a spherical body defined as a center point and 
  /// a radius.</para>
  /// </summary>
  public class OCIGESSolid_Sphere : OCIGESData_IGESEntity
  {
      public OCIGESSolid_Sphere(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_IGESSolid_Sphere* GetHandle() { Handle_IGESSolid_Sphere* ret=(Handle_IGESSolid_Sphere*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>Describes a spherical surface defined as a center point and a
  /// radius.</para>
  /// </summary>
  public class OCIGESSolid_SphericalSurface : OCIGESData_IGESEntity
  {
      public OCIGESSolid_SphericalSurface(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_IGESSolid_SphericalSurface* GetHandle() { Handle_IGESSolid_SphericalSurface* ret=(Handle_IGESSolid_SphericalSurface*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>Describes a toroidal surface defined as an axis and two
  /// radii.</para>
  /// </summary>
  public class OCIGESSolid_ToroidalSurface : OCIGESData_IGESEntity
  {
      public OCIGESSolid_ToroidalSurface(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_IGESSolid_ToroidalSurface* GetHandle() { Handle_IGESSolid_ToroidalSurface* ret=(Handle_IGESSolid_ToroidalSurface*) NativeHandle; return ret; }
  }

  /// <summary>
  /// Wraps a native IGES torus entity and derives from OCIGESData_IGESEntity, like the other
  /// IGESSolid wrappers in this file.
  /// </summary>
  public unsafe class OCIGESSolid_Torus : OCIGESData_IGESEntity
  {
      public OCIGESSolid_Torus(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_IGESSolid_Torus* GetHandle() { Handle_IGESSolid_Torus* ret=(Handle_IGESSolid_Torus*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>Give management to a tool ie Nested Lists of Tools (primarily :
  /// A Tool, present in a Transfer Process, may in turn contain Tools)
  /// Standards of Management of TShared 
  /// ModeTransfer allows to distinguish modes of actions of the same Tool,
  /// for instance, IGESReader or DEGBReader</para>
  /// </summary>
#if VELRENEX_REPEAT // repeat of class OCInterface_GTool; the built copy is in OCInterface_GTool.cs
  public class OCInterface_GTool : OCMMgt_TShared
  {
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_Interface_GTool* GetHandle() { Handle_Interface_GTool* ret=(Handle_Interface_GTool*) NativeHandle; return ret; }
  }
#endif

  /// <summary>
  /// <para>InterfaceError is the error raised when treating interface ( ex
  /// : error on loading or recording, save error ...)
  /// It is related to the framework "interface" (norm ActFunc 1-2-1) : it
  /// is not confused which exceptions of OCC which are more generals
  /// (DomainError, RangeError, MultiplyDefined .)</para>
  /// </summary>
#if VELRENEX_REPEAT // repeat of class OCInterface_InterfaceError; the built copy is in OCInterface_InterfaceError.cs
  public class OCInterface_InterfaceError : OCStandard_Failure
  {
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_Interface_InterfaceError* GetHandle() { Handle_Interface_InterfaceError* ret=(Handle_Interface_InterfaceError*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>CheckFailure is raised when there is a problem of consistency
	/// with object : it can arise when :
	/// - Data not syntactically correct : an attribute does not contain the
	/// awaited datum, usage not respected
	/// - Data syntactically correct but not semantically
	/// (WhereRule, GlobalRule). For example, an area is specified as
	/// positive but its value is negative 0.
	/// - Data not determine an object conform to the semantic of its type</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCInterface_CheckFailure; the built copy is in OCInterface_CheckFailure.cs
	public class OCInterface_CheckFailure : OCInterface_InterfaceError
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Interface_CheckFailure* GetHandle() { Handle_Interface_CheckFailure* ret=(Handle_Interface_CheckFailure*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>Provides an Interface for Using a CopyMap, ie a table
	/// TransientMapTransient : transfer can be applied both internally to a
	/// Model (Starting Data is that of the input Model), or from an Origin
	/// which is not a Model</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCInterface_CopyMap; the built copy is in OCInterface_CopyMap.cs
	public class OCInterface_CopyMap : OCInterface_CopyControl
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Interface_CopyMap* GetHandle() { Handle_Interface_CopyMap* ret=(Handle_Interface_CopyMap*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>Map hasher removes Integer</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCInterface_DataMapOfTransientInteger; the built copy is in OCInterface_DataMapOfTransientInteger.cs
	public class OCInterface_DataMapOfTransientInteger : OCTCollection_BasicMap
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Interface_DataMapOfTransientInteger* GetHandle() { Interface_DataMapOfTransientInteger* ret=(Interface_DataMapOfTransientInteger*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>Implementation of an iterator for DataMapOfTransientInteger</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCInterface_DataMapIteratorOfDataMapOfTransientInteger; the built copy is in OCInterface_DataMapIteratorOfDataMapOfTransientInteger.cs
	public class OCInterface_DataMapIteratorOfDataMapOfTransientInteger : OCTCollection_BasicMapIterator
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Interface_DataMapIteratorOfDataMapOfTransientInteger* GetHandle() { Interface_DataMapIteratorOfDataMapOfTransientInteger* ret=(Interface_DataMapIteratorOfDataMapOfTransientInteger*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>Implementation of a TDataNodeMap </para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCInterface_DataMapNodeOfDataMapOfTransientInteger; the built copy is in OCInterface_DataMapNodeOfDataMapOfTransientInteger.cs
  public class OCInterface_DataMapNodeOfDataMapOfTransientInteger : OCTCollection_MapNode
  {
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_Interface_DataMapNodeOfDataMapOfTransientInteger* GetHandle() { Handle_Interface_DataMapNodeOfDataMapOfTransientInteger* ret=(Handle_Interface_DataMapNodeOfDataMapOfTransientInteger*) NativeHandle; return ret; }
  }
#endif

  /// <summary>
  /// <para>EntityCluster maintains an unordered list of entities</para>
  /// </summary>
#if VELRENEX_REPEAT // repeat of class OCInterface_EntityCluster; the built copy is in OCInterface_EntityCluster.cs
  public unsafe class OCInterface_EntityCluster : OCMMgt_TShared
  {
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_Interface_EntityCluster* GetHandle() { Handle_Interface_EntityCluster* ret=(Handle_Interface_EntityCluster*) NativeHandle; return ret; }
  }
#endif

	/// <summary>
	/// <para>This is the organism around which the General Library is built.
	/// A Global Node, copy of a starting entity from the initial Model (it
	/// contains one), gathers the various objects which concern it inside a
	/// given framework (norm/'protocol') : presence of an undefinite number
	/// of 'requirements' (or 'applications'), each of them are identified by
	/// a name and materialized by an object which there is no prior reason
	/// to limit entirely a type to one of norms. The Global Node gathers 3
	/// kind of informations : those coming from the model (forming thus the
	/// origin), those from the destination Model (results), and those
	/// computed from the first ones (evaluations and checks) T is the
	/// specific format for objects to be produced (Applied Modules) N is the
	/// class of the Node Definition. It can be the same as T</para>
	/// </summary>
	public class OCInterface_GlobalNodeOfGeneralLib : OCStandard_Transient
	{
		public OCInterface_GlobalNodeOfGeneralLib(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Interface_GlobalNodeOfGeneralLib* GetHandle() { Handle_Interface_GlobalNodeOfGeneralLib* ret=(Handle_Interface_GlobalNodeOfGeneralLib*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>This is the organism around which the Reader Library is built.
	/// It provides a frame to the general NodeOfReaderLib, uses a
	/// ModelNodeOfReaderLib class to creates new Model from scratch and 'a a
	/// table of NodeOfReaderLib</para>
	/// </summary>
	public class OCInterface_GlobalNodeOfReaderLib : OCStandard_Transient
	{
		public OCInterface_GlobalNodeOfReaderLib(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Interface_GlobalNodeOfReaderLib* GetHandle() { Handle_Interface_GlobalNodeOfReaderLib* ret=(Handle_Interface_GlobalNodeOfReaderLib*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>SequenceOfCheck is a sequence of classes to hold several Check
	/// one and sequences</para>
	/// </summary>
  public class OCInterface_SequenceOfCheck : OCTCollection_BaseSequence
  {
      public OCInterface_SequenceOfCheck(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Interface_SequenceOfCheck* GetHandle() { Interface_SequenceOfCheck* ret=(Interface_SequenceOfCheck*) NativeHandle; return ret; }
  }

  /// <summary>
	/// <para>SequenceOfCheck is a sequence of classes to hold several Check
	/// one and sequences</para>
	/// </summary>
	public unsafe class OCInterface_HSequenceOfCheck : OCMMgt_TShared
	{
		public OCInterface_HSequenceOfCheck(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Interface_HSequenceOfCheck* GetHandle() { Handle_Interface_HSequenceOfCheck* ret=(Handle_Interface_HSequenceOfCheck*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>Implementation of a TDataNodeMap </para>
	/// </summary>
  public class OCInterface_IndexedMapNodeOfIndexedMapOfAsciiString : OCTCollection_MapNode
  {
      public OCInterface_IndexedMapNodeOfIndexedMapOfAsciiString(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_Interface_IndexedMapNodeOfIndexedMapOfAsciiString* GetHandle() { Handle_Interface_IndexedMapNodeOfIndexedMapOfAsciiString* ret=(Handle_Interface_IndexedMapNodeOfIndexedMapOfAsciiString*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>Map hasher removes AsciiString</para>
  /// </summary>
  public class OCInterface_IndexedMapOfAsciiString : OCTCollection_BasicMap
  {
      public OCInterface_IndexedMapOfAsciiString(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Interface_IndexedMapOfAsciiString* GetHandle() { Interface_IndexedMapOfAsciiString* ret=(Interface_IndexedMapOfAsciiString*) NativeHandle; return ret; }
  }

  /// <summary>
	/// <para>InterfaceMismatch is raised when trying to set a recognized</para>
	/// </summary>
	public unsafe class OCInterface_InterfaceMismatch : OCInterface_InterfaceError
	{
		public OCInterface_InterfaceMismatch(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Interface_InterfaceMismatch* GetHandle() { Handle_Interface_InterfaceMismatch* ret=(Handle_Interface_InterfaceMismatch*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>Gives a template for complete information transmission                 
	/// ReportEntity allows to get alls information about the processing of
	/// one entity when transferring a whole model : its result, but also
	/// check messages, logs, additional messages</para>
	/// </summary>
	public class OCInterface_ReportEntity : OCMMgt_TShared
	{
		public OCInterface_ReportEntity(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Interface_ReportEntity* GetHandle() { Handle_Interface_ReportEntity* ret=(Handle_Interface_ReportEntity*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>A IntVal is a template class for variables that can be stored
	/// with a record : these variables are granted of interest for class
	/// Checks, ReportEntity and Transfers (ErrorHandler)
	/// They may be read or written : contrary to parameters which are
	/// intended to directly specialize a recorded file
	/// When not for reading, IntVal can be restricted, either by datum, or by
	/// value, or absolutely (for example, only positive values are accepted)
	/// </para>
	/// </summary>
	public unsafe class OCInterface_IntVal : OCMMgt_TShared
	{
		public OCInterface_IntVal(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Interface_IntVal* GetHandle() { Handle_Interface_IntVal* ret=(Handle_Interface_IntVal*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>This is the organism around which the General Library is built.
	/// A Global Node, copy of a starting entity from the initial Model, it
	/// contains one of them), gathers the various objects which are
	/// necessary to the various 'protocols' evoked by the Norm (Example :
	/// protocols for elementary 'applications', protocol for geometry, etc)
	/// The Global Node gathers 3 kind of informations : those coming from the
	/// model (origin), those from the destination Model (results), and those
	/// computed : evaluations and checks.</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCInterface_NodeOfGeneralLib; the built copy is in Interface_NodeOfGeneralLib.cs
	public class OCInterface_NodeOfGeneralLib : OCMMgt_TShared
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Interface_NodeOfGeneralLib* GetHandle() { Handle_Interface_NodeOfGeneralLib* ret=(Handle_Interface_NodeOfGeneralLib*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>The basic organism for the entities in the Reader Library, heirs
	/// of TransferReader are in fact its heir .. and class
	/// GlobalReaderTool(GlobalNodeOfReaderLib) is a frame for a set of
	/// ReaderTools -> a set of TransferReaders. see also GlobalNodeOfReaderLib
	/// for its set of ModelNodeOfReaderLib, see also NodeOfGeneralLib, root
	/// for the General Library</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCInterface_NodeOfReaderLib; the built copy is in Interface_NodeOfReaderLib.cs
	public class OCInterface_NodeOfReaderLib : OCMMgt_TShared
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Interface_NodeOfReaderLib* GetHandle() { Handle_Interface_NodeOfReaderLib* ret=(Handle_Interface_NodeOfReaderLib*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>A SequenceNodeOfSequenceOfCheck is a Sequence which allows to
	/// hold Check polymorphic objects, the other way than HSequenceOfCheck</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCInterface_SequenceNodeOfSequenceOfCheck; the built copy is in Interface_SequenceNodeOfSequenceOfCheck.cs
  public class OCInterface_SequenceNodeOfSequenceOfCheck : OCTCollection_SeqNode
  {
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_Interface_SequenceNodeOfSequenceOfCheck* GetHandle() { Handle_Interface_SequenceNodeOfSequenceOfCheck* ret=(Handle_Interface_SequenceNodeOfSequenceOfCheck*) NativeHandle; return ret; }
  }
#endif

  /// <summary>
	/// <para>A SignLabel provides a display with an Object : Labels display</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCInterface_SignLabel; the built copy is in Interface_SignLabel.cs
	public class OCInterface_SignLabel : OCMoniTool_SignText
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Interface_SignLabel* GetHandle() { Handle_Interface_SignLabel* ret=(Handle_Interface_SignLabel*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>This class allows to implement Static Items as objects,
	/// Static Items are used to define system variables, for example to
	/// manage default names and file names</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCInterface_Static; the built copy is in Interface_Static.cs
	public unsafe class OCInterface_Static : OCInterface_TypedValue
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Interface_Static* GetHandle() { Handle_Interface_Static* ret=(Handle_Interface_Static*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para> A CaseData is a specialized ToolData which allows Monitoring to
	/// display all or a part of the data of a Case (List of entities ordered
	/// for a Transfer after Read)</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCMoniTool_CaseData; the built copy is in MoniTool_CaseData.cs
	public class OCMoniTool_CaseData : OCMMgt_TShared
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_MoniTool_CaseData* GetHandle() { Handle_MoniTool_CaseData* ret=(Handle_MoniTool_CaseData*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>Map hasher removes TopoDS_Shape</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCMoniTool_DataMapOfShapeTransient; the built copy is in MoniTool_DataMapOfShapeTransient.cs
	public class OCMoniTool_DataMapOfShapeTransient : OCTCollection_BasicMap
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe MoniTool_DataMapOfShapeTransient* GetHandle() { MoniTool_DataMapOfShapeTransient* ret=(MoniTool_DataMapOfShapeTransient*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>Implementation of an iterator for DataMapOfShapeTransient</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCMoniTool_DataMapIteratorOfDataMapOfShapeTransient; the built copy is in MoniTool_DataMapIteratorOfDataMapOfShapeTransient.cs
	public class OCMoniTool_DataMapIteratorOfDataMapOfShapeTransient : OCTCollection_BasicMapIterator
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe MoniTool_DataMapIteratorOfDataMapOfShapeTransient* GetHandle() { MoniTool_DataMapIteratorOfDataMapOfShapeTransient* ret=(MoniTool_DataMapIteratorOfDataMapOfShapeTransient*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>Map hasher removes Timer</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCMoniTool_DataMapOfTimer; the built copy is in MoniTool_DataMapOfTimer.cs
	public class OCMoniTool_DataMapOfTimer : OCTCollection_BasicMap
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe MoniTool_DataMapOfTimer* GetHandle() { MoniTool_DataMapOfTimer* ret=(MoniTool_DataMapOfTimer*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>This class is used to get a measure of the performance of
	/// functions</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCMoniTool_Timer; the built copy is in MoniTool_Timer.cs
	public class OCMoniTool_Timer : OCMMgt_TShared
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_MoniTool_Timer* GetHandle() { Handle_MoniTool_Timer* ret=(Handle_MoniTool_Timer*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>Implementation of an iterator for DataMapOfTimer</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCMoniTool_DataMapIteratorOfDataMapOfTimer; the built copy is in MoniTool_DataMapIteratorOfDataMapOfTimer.cs
	public class OCMoniTool_DataMapIteratorOfDataMapOfTimer : OCTCollection_BasicMapIterator
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe MoniTool_DataMapIteratorOfDataMapOfTimer* GetHandle() { MoniTool_DataMapIteratorOfDataMapOfTimer* ret=(MoniTool_DataMapIteratorOfDataMapOfTimer*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>Implementation of a TDataNodeMap </para>
	/// </summary>
	public unsafe class OCMoniTool_DataMapNodeOfDataMapOfShapeTransient : OCTCollection_MapNode
	{
		public OCMoniTool_DataMapNodeOfDataMapOfShapeTransient(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_MoniTool_DataMapNodeOfDataMapOfShapeTransient* GetHandle() { Handle_MoniTool_DataMapNodeOfDataMapOfShapeTransient* ret=(Handle_MoniTool_DataMapNodeOfDataMapOfShapeTransient*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>Implementation of a TDataNodeMap </para>
	/// </summary>
  public class OCMoniTool_DataMapNodeOfDataMapOfTimer : OCTCollection_MapNode
  {
      public OCMoniTool_DataMapNodeOfDataMapOfTimer(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MoniTool_DataMapNodeOfDataMapOfTimer* GetHandle() { Handle_MoniTool_DataMapNodeOfDataMapOfTimer* ret=(Handle_MoniTool_DataMapNodeOfDataMapOfTimer*) NativeHandle; return ret; }
  }

  /// <summary>
	/// <para>DON'T USE. It must be in the deferred class</para>
	/// </summary>
	public class OCMoniTool_Element : OCMMgt_TShared
	{
		public OCMoniTool_Element(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_MoniTool_Element* GetHandle() { Handle_MoniTool_Element* ret=(Handle_MoniTool_Element*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>SequenceOfElement is a sequence of classes to hold several Element
	/// one and sequences</para>
	/// </summary>
	public class OCMoniTool_SequenceOfElement : OCTCollection_BaseSequence
	{
		public OCMoniTool_SequenceOfElement(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe MoniTool_SequenceOfElement* GetHandle() { MoniTool_SequenceOfElement* ret=(MoniTool_SequenceOfElement*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>SequenceOfElement is a sequence of classes to hold several Element
	/// one and sequences</para>
	/// </summary>
  public class OCMoniTool_HSequenceOfElement : OCMMgt_TShared
  {
      public OCMoniTool_HSequenceOfElement(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MoniTool_HSequenceOfElement* GetHandle() { Handle_MoniTool_HSequenceOfElement* ret=(Handle_MoniTool_HSequenceOfElement*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>Implementation of a TDataNodeMap </para>
  /// </summary>
  public unsafe class OCMoniTool_IndexedDataMapNodeOfIndexedDataMapOfShapeTransient : OCTCollection_MapNode
  {
      public OCMoniTool_IndexedDataMapNodeOfIndexedDataMapOfShapeTransient(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MoniTool_IndexedDataMapNodeOfIndexedDataMapOfShapeTransient* GetHandle() { Handle_MoniTool_IndexedDataMapNodeOfIndexedDataMapOfShapeTransient* ret=(Handle_MoniTool_IndexedDataMapNodeOfIndexedDataMapOfShapeTransient*) NativeHandle; return ret; }
  }

  /// <summary>
	/// <para>Map hasher removes TopoDS_Shape</para>
	/// </summary>
	public class OCMoniTool_IndexedDataMapOfShapeTransient : OCTCollection_BasicMap
	{
		public OCMoniTool_IndexedDataMapOfShapeTransient(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe MoniTool_IndexedDataMapOfShapeTransient* GetHandle() { MoniTool_IndexedDataMapOfShapeTransient* ret=(MoniTool_IndexedDataMapOfShapeTransient*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>A IntVal is a wrapper for variables that can be stored with a
	/// model : these variables are granted of interest for class Checks,
	/// ReportEntity and Transfers (ErrorHandler) They may be read or
	/// written : contrary to parameters which are intended to directly
	/// specialize a recorded file</para>
	/// </summary>
  public class OCMoniTool_IntVal : OCMMgt_TShared
  {
      public OCMoniTool_IntVal(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MoniTool_IntVal* GetHandle() { Handle_MoniTool_IntVal* ret=(Handle_MoniTool_IntVal*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>A Option stores an Option and a Value per se</para>
  /// </summary>
  public unsafe class OCMoniTool_Option : OCMMgt_TShared
  {
      public OCMoniTool_Option(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MoniTool_Option* GetHandle() { Handle_MoniTool_Option* ret=(Handle_MoniTool_Option*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>A Profile is a single object per se, which describes how output
  /// files shall be built : what to be output, how to be formatted
  /// Used by Session and also by StepFile : the Profile is independant from
  /// any external file system</para>
  /// </summary>
  public unsafe class OCMoniTool_Profile : OCMMgt_TShared
  {
      public OCMoniTool_Profile(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MoniTool_Profile* GetHandle() { Handle_MoniTool_Profile* ret=(Handle_MoniTool_Profile*) NativeHandle; return ret; }
  }
  
  /// <summary>
  /// <para>A RealVal is a wrapper for variables that can be stored with a
  /// model : these variables are granted of interest for class Checks,
  /// ReportEntity and Transfers (ErrorHandler) They may be read or
  /// written : contrary to parameters which are intended to directly
  /// specialize a recorded file</para>
  /// </summary>
  public unsafe class OCMoniTool_RealVal : OCMMgt_TShared
  {
      public OCMoniTool_RealVal(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MoniTool_RealVal* GetHandle() { Handle_MoniTool_RealVal* ret=(Handle_MoniTool_RealVal*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>A SequenceNodeOfSequenceOfElement is a Sequence which allows to
  /// hold Element polymorphic objects, the other way than
  /// HSequenceOfElement </para>
  /// </summary>
  public unsafe class OCMoniTool_SequenceNodeOfSequenceOfElement : OCTCollection_SeqNode
  {
      public OCMoniTool_SequenceNodeOfSequenceOfElement(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MoniTool_SequenceNodeOfSequenceOfElement* GetHandle() { Handle_MoniTool_SequenceNodeOfSequenceOfElement* ret=(Handle_MoniTool_SequenceNodeOfSequenceOfElement*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>A SignShape provides a display with a Dump Entity : Shape display</para>
  /// </summary>
  public unsafe class OCMoniTool_SignShape : OCMoniTool_SignText
  {
      public OCMoniTool_SignShape(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MoniTool_SignShape* GetHandle() { Handle_MoniTool_SignShape* ret=(Handle_MoniTool_SignShape*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>A TransientElem wraps a Transient</para>
  /// </summary>
  public unsafe class OCMoniTool_TransientElem : OCMoniTool_Element
  {
      public OCMoniTool_TransientElem(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MoniTool_TransientElem* GetHandle() { Handle_MoniTool_TransientElem* ret=(Handle_MoniTool_TransientElem*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>Provides a label to set/get Area for Shape </para>
  /// </summary>
  public unsafe class OCPXCAFDoc_Area : OCPDF_Attribute
  {
      public OCPXCAFDoc_Area(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PXCAFDoc_Area* GetHandle() { Handle_PXCAFDoc_Area* ret=(Handle_PXCAFDoc_Area*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>Provides a label to set/get Centroid for Shape </para>
  /// </summary>
  public unsafe class OCPXCAFDoc_Centroid : OCPDF_Attribute
  {
      public OCPXCAFDoc_Centroid(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PXCAFDoc_Centroid* GetHandle() { Handle_PXCAFDoc_Centroid* ret=(Handle_PXCAFDoc_Centroid*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>Provides a label to set/get Color for Label </para>
  /// </summary>
  public unsafe class OCPXCAFDoc_Color : OCPDF_Attribute
  {
      public OCPXCAFDoc_Color(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PXCAFDoc_Color* GetHandle() { Handle_PXCAFDoc_Color* ret=(Handle_PXCAFDoc_Color*) NativeHandle; return ret; }
  }
		
  /// <summary>
	/// <para>Provides tools to store colors.</para>
	/// </summary>
	public unsafe class OCPXCAFDoc_ColorTool : OCPDF_Attribute
	{
		public OCPXCAFDoc_ColorTool(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PXCAFDoc_ColorTool* GetHandle() { Handle_PXCAFDoc_ColorTool* ret=(Handle_PXCAFDoc_ColorTool*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>Provides a label to keep Datum information</para>
	/// </summary>
	public unsafe class OCPXCAFDoc_Datum : OCPDF_Attribute
	{
		public OCPXCAFDoc_Datum(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PXCAFDoc_Datum* GetHandle() { Handle_PXCAFDoc_Datum* ret=(Handle_PXCAFDoc_Datum*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>Provides a label to keep DimTol information </para>
	/// </summary>
	public unsafe class OCPXCAFDoc_DimTol : OCPDF_Attribute
	{
		public OCPXCAFDoc_DimTol(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PXCAFDoc_DimTol* GetHandle() { Handle_PXCAFDoc_DimTol* ret=(Handle_PXCAFDoc_DimTol*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>Provides tools to store and manipulate DencomTolerance data in
	/// the DECAF document.</para>
	/// </summary>
	public unsafe class OCPXCAFDoc_DimTolTool : OCPDF_Attribute
	{
		public OCPXCAFDoc_DimTolTool(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PXCAFDoc_DimTolTool* GetHandle() { Handle_PXCAFDoc_DimTolTool* ret=(Handle_PXCAFDoc_DimTolTool*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>Provides tools to store all other CAF DECAF tools and manage
	/// them.</para>
	/// </summary>
  public unsafe class OCPXCAFDoc_DocumentTool : OCPDF_Attribute
  {
      public OCPXCAFDoc_DocumentTool(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PXCAFDoc_DocumentTool* GetHandle() { Handle_PXCAFDoc_DocumentTool* ret=(Handle_PXCAFDoc_DocumentTool*) NativeHandle; return ret; }
  }

  /// <summary>
	/// <para>Defines a set of arbitrary graphs Graph GraphNode Allows to
		/// treate a set of arbitrary graphsstarting from nodes.	A GraphNode is
		/// presented as a list of nodes to which themselves<br>/// attached. In
		/// fact, a Node is a SequenceOfGUID. This sequence contains the ID List :<br>/// ID of Label of the Node : Self IDs<br>/// IDs of in Links : toNode
		/// IDs<br>/// IDs of out Links : fromNode</para>
	/// </summary>
	public unsafe class OCPXCAFDoc_GraphNodeSequence : OCStandard_Persistent
	{
		public OCPXCAFDoc_GraphNodeSequence(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PXCAFDoc_GraphNodeSequence* GetHandle() { Handle_PXCAFDoc_GraphNodeSequence* ret=(Handle_PXCAFDoc_GraphNodeSequence*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>Provides a label to Kind of GraphNode and its ID in Node Table</para>
	/// </summary>
	public unsafe class OCPXCAFDoc_GraphNode : OCPDF_Attribute
	{
		public OCPXCAFDoc_GraphNode(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PXCAFDoc_GraphNode* GetHandle() { Handle_PXCAFDoc_GraphNode* ret=(Handle_PXCAFDoc_GraphNode*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>Definition of the graph node for serializing</para>
	/// </summary>
	public unsafe class OCPXCAFDoc_SeqNodeOfGraphNodeSequence : OCPMMgt_PManaged
	{
		public OCPXCAFDoc_SeqNodeOfGraphNodeSequence(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PXCAFDoc_SeqNodeOfGraphNodeSequence* GetHandle() { Handle_PXCAFDoc_SeqNodeOfGraphNodeSequence* ret=(Handle_PXCAFDoc_SeqNodeOfGraphNodeSequence*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>Provides tools to store LaterTool.</para>
	/// </summary>
	public unsafe class OCPXCAFDoc_LayerTool : OCPDF_Attribute
	{
		public OCPXCAFDoc_LayerTool(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PXCAFDoc_LayerTool* GetHandle() { Handle_PXCAFDoc_LayerTool* ret=(Handle_PXCAFDoc_LayerTool*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>Provides a label to location/position attribuite for Shapes </para>
	/// </summary>
  public unsafe class OCPXCAFDoc_Location : OCPDF_Attribute
  {
      public OCPXCAFDoc_Location(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PXCAFDoc_Location* GetHandle() { Handle_PXCAFDoc_Location* ret=(Handle_PXCAFDoc_Location*) NativeHandle; return ret; }
  }

  /// <summary>
  /// <para>Describes a material with parameters of density, density name,
  /// density value type and the material description  </para>
  /// </summary>
  public unsafe class OCPXCAFDoc_Material : OCPDF_Attribute
  {
      public OCPXCAFDoc_Material(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PXCAFDoc_Material* GetHandle() { Handle_PXCAFDoc_Material* ret=(Handle_PXCAFDoc_Material*) NativeHandle; return ret; }
  }

  /// <summary>
	/// <para>Provides tools to store Material(DENSITY, NAME, DESCRIPTION)</para>
	/// </summary>
	public unsafe class OCPXCAFDoc_MaterialTool : OCPDF_Attribute
	{
		public OCPXCAFDoc_MaterialTool(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PXCAFDoc_MaterialTool* GetHandle() { Handle_PXCAFDoc_MaterialTool* ret=(Handle_PXCAFDoc_MaterialTool*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>Provides tools to store Shapes, create/find SHAPE SUBshapes and
	/// check if a Shape is simple, assembly, is a reference or is a
	/// component, free shape or shape in assembly, sub shape in shape
	/// Labels organization: Shapes, located in a document, are stored in a
	/// label that is called a (root) 'main Label' of the structure.
	/// Attribute on the Main Label: XCAFDoc_ShapeTool UUID. Sub-labels of the
	/// Main Label: Contain Shape attribute (Shape itself). Style
	/// attached(optionally). UUID of the Shape is the UUID of the Shape
	/// attribute. Remark: any SHAPE Label (containing TopoDS_Shape) can be
	/// reduced to another TopoDS_Shape (old style), where TopLoc_Location is
	/// separated into its own label. (see XCAFDoc document)</para>
	/// </summary>
  public unsafe class OCPXCAFDoc_ShapeTool : OCPDF_Attribute
  {
      public OCPXCAFDoc_ShapeTool(OCDummy dummy) : base(dummy) { }
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PXCAFDoc_ShapeTool* GetHandle() { Handle_PXCAFDoc_ShapeTool* ret=(Handle_PXCAFDoc_ShapeTool*) NativeHandle; return ret; }
  }

  /// <summary>
	/// <para>Provides a label to set/get Volume for Shape</para>
	/// </summary>
	public unsafe class OCPXCAFDoc_Volume : OCPDF_Attribute
	{
		public OCPXCAFDoc_Volume(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PXCAFDoc_Volume* GetHandle() { Handle_PXCAFDoc_Volume* ret=(Handle_PXCAFDoc_Volume*) NativeHandle; return ret; }
	}

	/// <summary>
	/// <para>Abstract class to identify an approval_assignment
	/// </para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ApprovalAssignment; the built copy is in OCStepBasic_ApprovalAssignment.cs
  public unsafe class OCStepBasic_ApprovalAssignment : OCMMgt_TShared
  {
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepBasic_ApprovalAssignment* GetHandle() { Handle_StepBasic_ApprovalAssignment* ret=(Handle_StepBasic_ApprovalAssignment*) NativeHandle; return ret; }
  }
#endif

  /// <summary>
  /// <para>Representation of AP203 STEP entity design_approval</para>
  /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP203_CcDesignApproval; the built copy is in OCStepAP203_CcDesignApproval.cs
  public unsafe class OCStepAP203_CcDesignApproval : OCStepBasic_ApprovalAssignment
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_StepAP203_CcDesignApproval* GetHandle() { Handle_StepAP203_CcDesignApproval* ret=(Handle_StepAP203_CcDesignApproval*) NativeHandle; return ret; }
	}
#endif
	
	/// <summary>
	/// <para>Abstract class to identify a certification_assignment
	/// </para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_CertificationAssignment; the built copy is in OCStepBasic_CertificationAssignment.cs
  public unsafe class OCStepBasic_CertificationAssignment : OCMMgt_TShared
  {
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepBasic_CertificationAssignment* GetHandle() { Handle_StepBasic_CertificationAssignment* ret=(Handle_StepBasic_CertificationAssignment*) NativeHandle; return ret; }
  }
#endif

  /// <summary>
  /// <para> Representation of AP203 STEP entity design_certification								 </para>
  /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP203_CcDesignCertification; the built copy is in OCStepAP203_CcDesignCertification.cs
  public unsafe class OCStepAP203_CcDesignCertification : OCStepBasic_CertificationAssignment
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_StepAP203_CcDesignCertification* GetHandle() { Handle_StepAP203_CcDesignCertification* ret=(Handle_StepAP203_CcDesignCertification*) NativeHandle; return ret; }
	}
#endif
	
	/// <summary>
	/// <para>Abstract class to identify a contract_assignment
	/// </para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ContractAssignment; the built copy is in OCStepBasic_ContractAssignment.cs
  public unsafe class OCStepBasic_ContractAssignment : OCMMgt_TShared
  {
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepBasic_ContractAssignment* GetHandle() { Handle_StepBasic_ContractAssignment* ret=(Handle_StepBasic_ContractAssignment*) NativeHandle; return ret; }
  }
#endif

  /// <summary>
  /// <para>Representation of AP203 STEP entity design_contract</para>
  /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP203_CcDesignContract; the built copy is in OCStepAP203_CcDesignContract.cs
  public unsafe class OCStepAP203_CcDesignContract : OCStepBasic_ContractAssignment
  {
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepAP203_CcDesignContract* GetHandle() { Handle_StepAP203_CcDesignContract* ret=(Handle_StepAP203_CcDesignContract*) NativeHandle; return ret; }
  }
#endif
  
  /// <summary>
	/// <para>Abstract class to identify a date_and_time_assignment</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_DateAndTimeAssignment; the built copy is in OCStepBasic_DateAndTimeAssignment.cs
	public unsafe class OCStepBasic_DateAndTimeAssignment : OCMMgt_TShared
	{
		/// <summary>
		/// <para>DON'T USE. For internal use only.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_StepBasic_DateAndTimeAssignment* GetHandle() { Handle_StepBasic_DateAndTimeAssignment* ret=(Handle_StepBasic_DateAndTimeAssignment*) NativeHandle; return ret; }
	}
#endif

	/// <summary>
	/// <para>Representation of STEP entity CcDesignDateAndTimeAssignment</para>
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP203_CcDesignDateAndTimeAssignment; the built copy is in OCStepAP203_CcDesignDateAndTimeAssignment.cs
  public unsafe class OCStepAP203_CcDesignDateAndTimeAssignment : OCStepBasic_DateAndTimeAssignment
  {
    /// <summary>
    /// <para>DON'T USE. For internal use only.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepAP203_CcDesignDateAndTimeAssignment* GetHandle() { Handle_StepAP203_CcDesignDateAndTimeAssignment* ret=(Handle_StepAP203_CcDesignDateAndTimeAssignment*) NativeHandle; return ret; }
  }
#endif

}
