namespace VelreNex {
    /// <summary>
    /// Wraps a native controller handle. Subclasses reuse the same native pointer and only change
    /// the pointer type that GetHandle reports.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCXSControl_Controller; the built copy is in OCXSControl_Controller.cs
    public class OCXSControl_Controller : OCMMgt_TShared {
        /// <summary>
        /// This attribute hides the member from editor completion lists only. It stays public and
        /// callable, so other wrappers can still pass the pointer to native code.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_XSControl_Controller* GetHandle() {
            // The result points at the native handle that this wrapper holds, not at a copy. It is
            // only usable while this wrapper keeps that handle alive.
            global::Handle_XSControl_Controller* __ret = (global::Handle_XSControl_Controller*)NativeHandle;
            return __ret;
        }
    } // class OCXSControl_Controller
#endif
    /// <summary>
    /// Base wrapper for transfer actors. The derived actor wrapper below keeps the same handle
    /// storage and narrows only the returned pointer type.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCTransfer_ActorOfProcessForTransient; the built copy is in OCTransfer_ActorOfProcessForTransient.cs
    public class OCTransfer_ActorOfProcessForTransient : OCMMgt_TShared {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_Transfer_ActorOfProcessForTransient* GetHandle() {
            global::Handle_Transfer_ActorOfProcessForTransient* __ret = (global::Handle_Transfer_ActorOfProcessForTransient*)NativeHandle;
            return __ret;
        }
    } // class OCTransfer_ActorOfProcessForTransient
#endif
    /// <summary>
    /// Derives from the process-for-transient actor wrapper, so one NativeHandle serves both views
    /// of the same native actor.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCTransfer_ActorOfTransientProcess; the built copy is in OCTransfer_ActorOfTransientProcess.cs
    public class OCTransfer_ActorOfTransientProcess : OCTransfer_ActorOfProcessForTransient {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_Transfer_ActorOfTransientProcess* GetHandle() {
            global::Handle_Transfer_ActorOfTransientProcess* __ret = (global::Handle_Transfer_ActorOfTransientProcess*)NativeHandle;
            return __ret;
        }
    } // class OCTransfer_ActorOfTransientProcess
#endif
    /// <summary>
    /// Specializes the general controller wrapper. Both GetHandle versions read the same
    /// NativeHandle, and the static type of the reference picks which one runs.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCIGESControl_Controller; the built copy is in OCIGESControl_Controller.cs
    public class OCIGESControl_Controller : OCXSControl_Controller {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESControl_Controller* GetHandle() {
            global::Handle_IGESControl_Controller* __ret = (global::Handle_IGESControl_Controller*)NativeHandle;
            return __ret;
        }
    } // class OCIGESControl_Controller
#endif
    /// <summary>
    /// Geometry entities like this one derive from the IGES entity wrapper. Each of them adds only
    /// a typed view of the inherited native handle.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCIGESGeom_SplineCurve; the built copy is in OCIGESGeom_SplineCurve.cs
    public class OCIGESGeom_SplineCurve : OCIGESData_IGESEntity {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESGeom_SplineCurve* GetHandle() {
            global::Handle_IGESGeom_SplineCurve* __ret = (global::Handle_IGESGeom_SplineCurve*)NativeHandle;
            return __ret;
        }
    } // class OCIGESGeom_SplineCurve
#endif
#if VELRENEX_REPEAT // repeat of class OCIGESGeom_SplineSurface; the built copy is in OCIGESGeom_SplineSurface.cs
    public class OCIGESGeom_SplineSurface : OCIGESData_IGESEntity {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESGeom_SplineSurface* GetHandle() {
            global::Handle_IGESGeom_SplineSurface* __ret = (global::Handle_IGESGeom_SplineSurface*)NativeHandle;
            return __ret;
        }
    } // class OCIGESGeom_SplineSurface
#endif
    public class OCIGESGeom_CopiousData : OCIGESData_IGESEntity {
        public OCIGESGeom_CopiousData(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESGeom_CopiousData* GetHandle() {
            global::Handle_IGESGeom_CopiousData* __ret = (global::Handle_IGESGeom_CopiousData*)NativeHandle;
            return __ret;
        }
    } // class OCIGESGeom_CopiousData
    public class OCIGESData_ColorEntity : OCIGESData_IGESEntity {
        public OCIGESData_ColorEntity(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_ColorEntity* GetHandle() {
            global::Handle_IGESData_ColorEntity* __ret = (global::Handle_IGESData_ColorEntity*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_ColorEntity
    /// <summary>
    /// Module wrappers such as this one derive from the general or specific module wrappers. Their
    /// GetHandle hides the module base version in the same way the entity wrappers do.
    /// </summary>
    public class OCIGESData_DefaultGeneral : OCIGESData_GeneralModule {
        public OCIGESData_DefaultGeneral(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_DefaultGeneral* GetHandle() {
            global::Handle_IGESData_DefaultGeneral* __ret = (global::Handle_IGESData_DefaultGeneral*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_DefaultGeneral
    public class OCIGESData_DefaultSpecific : OCIGESData_SpecificModule {
        public OCIGESData_DefaultSpecific(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_DefaultSpecific* GetHandle() {
            global::Handle_IGESData_DefaultSpecific* __ret = (global::Handle_IGESData_DefaultSpecific*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_DefaultSpecific
    /// <summary>
    /// The protocol wrappers (file, defs, dimen, draw) all derive from OCIGESData_Protocol. Passing
    /// one of them to native code as a specific protocol type requires a reference of that derived
    /// type.
    /// </summary>
    public class OCIGESData_FileProtocol : OCIGESData_Protocol {
        public OCIGESData_FileProtocol(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_FileProtocol* GetHandle() {
            global::Handle_IGESData_FileProtocol* __ret = (global::Handle_IGESData_FileProtocol*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_FileProtocol
    /// <summary>
    /// Derives from the transient base directly rather than from the shared base. The pointer still
    /// comes from the inherited NativeHandle.
    /// </summary>
    public class OCIGESData_FileRecognizer : OCStandard_Transient {
        public OCIGESData_FileRecognizer(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_FileRecognizer* GetHandle() {
            global::Handle_IGESData_FileRecognizer* __ret = (global::Handle_IGESData_FileRecognizer*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_FileRecognizer
    public class OCIGESData_UndefinedEntity : OCIGESData_IGESEntity {
        public OCIGESData_UndefinedEntity(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_UndefinedEntity* GetHandle() {
            global::Handle_IGESData_UndefinedEntity* __ret = (global::Handle_IGESData_UndefinedEntity*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_UndefinedEntity
    /// <summary>
    /// Sits two levels below the IGES entity wrapper, through the undefined entity wrapper. There
    /// are three GetHandle versions in the chain, and the static type of the reference picks among
    /// them.
    /// </summary>
    public class OCIGESData_FreeFormatEntity : OCIGESData_UndefinedEntity {
        public OCIGESData_FreeFormatEntity(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_FreeFormatEntity* GetHandle() {
            global::Handle_IGESData_FreeFormatEntity* __ret = (global::Handle_IGESData_FreeFormatEntity*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_FreeFormatEntity
    public class OCIGESData_GlobalNodeOfSpecificLib : OCStandard_Transient {
        public OCIGESData_GlobalNodeOfSpecificLib(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_GlobalNodeOfSpecificLib* GetHandle() {
            global::Handle_IGESData_GlobalNodeOfSpecificLib* __ret = (global::Handle_IGESData_GlobalNodeOfSpecificLib*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_GlobalNodeOfSpecificLib
    public class OCIGESData_GlobalNodeOfWriterLib : OCStandard_Transient {
        public OCIGESData_GlobalNodeOfWriterLib(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_GlobalNodeOfWriterLib* GetHandle() {
            global::Handle_IGESData_GlobalNodeOfWriterLib* __ret = (global::Handle_IGESData_GlobalNodeOfWriterLib*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_GlobalNodeOfWriterLib
    public class OCInterface_ParamSet : OCMMgt_TShared {
        public OCInterface_ParamSet(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_Interface_ParamSet* GetHandle() {
            global::Handle_Interface_ParamSet* __ret = (global::Handle_Interface_ParamSet*)NativeHandle;
            return __ret;
        }
    } // class OCInterface_ParamSet
    public class OCIGESData_LevelListEntity : OCIGESData_IGESEntity {
        public OCIGESData_LevelListEntity(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_LevelListEntity* GetHandle() {
            global::Handle_IGESData_LevelListEntity* __ret = (global::Handle_IGESData_LevelListEntity*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_LevelListEntity
    public class OCIGESData_ViewKindEntity : OCIGESData_IGESEntity {
        public OCIGESData_ViewKindEntity(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_ViewKindEntity* GetHandle() {
            global::Handle_IGESData_ViewKindEntity* __ret = (global::Handle_IGESData_ViewKindEntity*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_ViewKindEntity
    public class OCIGESData_LabelDisplayEntity : OCIGESData_IGESEntity {
        public OCIGESData_LabelDisplayEntity(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_LabelDisplayEntity* GetHandle() {
            global::Handle_IGESData_LabelDisplayEntity* __ret = (global::Handle_IGESData_LabelDisplayEntity*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_LabelDisplayEntity
    /// <summary>
    /// Unlike every other wrapper here, this one has no handle type. GetHandle returns a pointer to
    /// the reader tool object itself, so callers must not treat it as a reference-counted handle.
    /// </summary>
    public class OCIGESData_IGESReaderTool : OCInterface_FileReaderTool {
        public OCIGESData_IGESReaderTool(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::IGESData_IGESReaderTool* GetHandle() {
            // Reinterprets NativeHandle as the tool object, which is correct only if the wrapper
            // was built around the raw object and not around a handle.
            global::IGESData_IGESReaderTool* __ret = (global::IGESData_IGESReaderTool*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_IGESReaderTool
    /// <summary>
    /// Node wrappers for the specific and writer libraries derive from the shared base. The global
    /// node wrappers above derive from the transient base instead, and each returns its own handle
    /// type.
    /// </summary>
    public class OCIGESData_NodeOfSpecificLib : OCMMgt_TShared {
        public OCIGESData_NodeOfSpecificLib(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_NodeOfSpecificLib* GetHandle() {
            global::Handle_IGESData_NodeOfSpecificLib* __ret = (global::Handle_IGESData_NodeOfSpecificLib*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_NodeOfSpecificLib
#if VELRENEX_REPEAT // repeat of class OCIGESData_NodeOfWriterLib; the built copy is in OCIGESData_NodeOfWriterLib.cs
    public class OCIGESData_NodeOfWriterLib : OCMMgt_TShared {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_NodeOfWriterLib* GetHandle() {
            global::Handle_IGESData_NodeOfWriterLib* __ret = (global::Handle_IGESData_NodeOfWriterLib*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_NodeOfWriterLib
#endif
#if VELRENEX_REPEAT // repeat of class OCInterface_ParamList; the built copy is in OCInterface_ParamList.cs
    public class OCInterface_ParamList : OCMMgt_TShared {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_Interface_ParamList* GetHandle() {
            global::Handle_Interface_ParamList* __ret = (global::Handle_Interface_ParamList*)NativeHandle;
            return __ret;
        }
    } // class OCInterface_ParamList
#endif
#if VELRENEX_REPEAT // repeat of class OCIGESData_ToolLocation; the built copy is in OCIGESData_ToolLocation.cs
    public class OCIGESData_ToolLocation : OCMMgt_TShared {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESData_ToolLocation* GetHandle() {
            global::Handle_IGESData_ToolLocation* __ret = (global::Handle_IGESData_ToolLocation*)NativeHandle;
            return __ret;
        }
    } // class OCIGESData_ToolLocation
#endif
#if VELRENEX_REPEAT // repeat of class OCInterface_UndefinedContent; the built copy is in OCInterface_UndefinedContent.cs
    public class OCInterface_UndefinedContent : OCMMgt_TShared {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_Interface_UndefinedContent* GetHandle() {
            global::Handle_Interface_UndefinedContent* __ret = (global::Handle_Interface_UndefinedContent*)NativeHandle;
            return __ret;
        }
    } // class OCInterface_UndefinedContent
#endif
#if VELRENEX_REPEAT // repeat of class OCIGESDefs_Protocol; the built copy is in OCIGESDefs_Protocol.cs
    public class OCIGESDefs_Protocol : OCIGESData_Protocol {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDefs_Protocol* GetHandle() {
            global::Handle_IGESDefs_Protocol* __ret = (global::Handle_IGESDefs_Protocol*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDefs_Protocol
#endif
#if VELRENEX_REPEAT // repeat of class OCIGESDefs_AssociativityDef; the built copy is in OCIGESDefs_AssociativityDef.cs
    public class OCIGESDefs_AssociativityDef : OCIGESData_IGESEntity {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDefs_AssociativityDef* GetHandle() {
            global::Handle_IGESDefs_AssociativityDef* __ret = (global::Handle_IGESDefs_AssociativityDef*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDefs_AssociativityDef
#endif
    /// <summary>
    /// Array wrappers such as this one wrap a handle to a native array. GetHandle gives access to
    /// that handle, not to the elements, and indexing happens on the native side.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCIGESDefs_HArray1OfHArray1OfTextDisplayTemplate; the built copy is in OCIGESDefs_HArray1OfHArray1OfTextDisplayTemplate.cs
    public class OCIGESDefs_HArray1OfHArray1OfTextDisplayTemplate : OCMMgt_TShared {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* GetHandle() {
            global::Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* __ret = (global::Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDefs_HArray1OfHArray1OfTextDisplayTemplate
#endif
#if VELRENEX_REPEAT // repeat of class OCIGESDefs_AttributeDef; the built copy is in OCIGESDefs_AttributeDef.cs
    public class OCIGESDefs_AttributeDef : OCIGESData_IGESEntity {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDefs_AttributeDef* GetHandle() {
            global::Handle_IGESDefs_AttributeDef* __ret = (global::Handle_IGESDefs_AttributeDef*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDefs_AttributeDef
#endif
    public class OCIGESDefs_AttributeTable : OCIGESData_IGESEntity {
        public OCIGESDefs_AttributeTable(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDefs_AttributeTable* GetHandle() {
            global::Handle_IGESDefs_AttributeTable* __ret = (global::Handle_IGESDefs_AttributeTable*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDefs_AttributeTable
    public class OCIGESDefs_GeneralModule : OCIGESData_GeneralModule {
        public OCIGESDefs_GeneralModule(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDefs_GeneralModule* GetHandle() {
            global::Handle_IGESDefs_GeneralModule* __ret = (global::Handle_IGESDefs_GeneralModule*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDefs_GeneralModule
    public class OCIGESDefs_GenericData : OCIGESData_IGESEntity {
        public OCIGESDefs_GenericData(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDefs_GenericData* GetHandle() {
            global::Handle_IGESDefs_GenericData* __ret = (global::Handle_IGESDefs_GenericData*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDefs_GenericData
    public class OCIGESDefs_MacroDef : OCIGESData_IGESEntity {
        public OCIGESDefs_MacroDef(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDefs_MacroDef* GetHandle() {
            global::Handle_IGESDefs_MacroDef* __ret = (global::Handle_IGESDefs_MacroDef*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDefs_MacroDef
    public class OCIGESDefs_ReadWriteModule : OCIGESData_ReadWriteModule {
        public OCIGESDefs_ReadWriteModule(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDefs_ReadWriteModule* GetHandle() {
            global::Handle_IGESDefs_ReadWriteModule* __ret = (global::Handle_IGESDefs_ReadWriteModule*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDefs_ReadWriteModule
    public class OCIGESDefs_SpecificModule : OCIGESData_SpecificModule {
        public OCIGESDefs_SpecificModule(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDefs_SpecificModule* GetHandle() {
            global::Handle_IGESDefs_SpecificModule* __ret = (global::Handle_IGESDefs_SpecificModule*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDefs_SpecificModule
    public class OCIGESDefs_UnitsData : OCIGESData_IGESEntity {
        public OCIGESDefs_UnitsData(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDefs_UnitsData* GetHandle() {
            global::Handle_IGESDefs_UnitsData* __ret = (global::Handle_IGESDefs_UnitsData*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDefs_UnitsData
    public class OCIGESDimen_Protocol : OCIGESData_Protocol {
        public OCIGESDimen_Protocol(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_Protocol* GetHandle() {
            global::Handle_IGESDimen_Protocol* __ret = (global::Handle_IGESDimen_Protocol*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_Protocol
    public class OCIGESDimen_WitnessLine : OCIGESData_IGESEntity {
        public OCIGESDimen_WitnessLine(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_WitnessLine* GetHandle() {
            global::Handle_IGESDimen_WitnessLine* __ret = (global::Handle_IGESDimen_WitnessLine*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_WitnessLine
    public class OCIGESDimen_LeaderArrow : OCIGESData_IGESEntity {
        public OCIGESDimen_LeaderArrow(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_LeaderArrow* GetHandle() {
            global::Handle_IGESDimen_LeaderArrow* __ret = (global::Handle_IGESDimen_LeaderArrow*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_LeaderArrow
    public class OCIGESDimen_AngularDimension : OCIGESData_IGESEntity {
        public OCIGESDimen_AngularDimension(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_AngularDimension* GetHandle() {
            global::Handle_IGESDimen_AngularDimension* __ret = (global::Handle_IGESDimen_AngularDimension*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_AngularDimension
    public class OCIGESDimen_BasicDimension : OCIGESData_IGESEntity {
        public OCIGESDimen_BasicDimension(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_BasicDimension* GetHandle() {
            global::Handle_IGESDimen_BasicDimension* __ret = (global::Handle_IGESDimen_BasicDimension*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_BasicDimension
    public class OCIGESDimen_CenterLine : OCIGESData_IGESEntity {
        public OCIGESDimen_CenterLine(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_CenterLine* GetHandle() {
            global::Handle_IGESDimen_CenterLine* __ret = (global::Handle_IGESDimen_CenterLine*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_CenterLine
    public class OCIGESDimen_CurveDimension : OCIGESData_IGESEntity {
        public OCIGESDimen_CurveDimension(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_CurveDimension* GetHandle() {
            global::Handle_IGESDimen_CurveDimension* __ret = (global::Handle_IGESDimen_CurveDimension*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_CurveDimension
    public class OCIGESDimen_DiameterDimension : OCIGESData_IGESEntity {
        public OCIGESDimen_DiameterDimension(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_DiameterDimension* GetHandle() {
            global::Handle_IGESDimen_DiameterDimension* __ret = (global::Handle_IGESDimen_DiameterDimension*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_DiameterDimension
    public class OCIGESDimen_DimensionDisplayData : OCIGESData_IGESEntity {
        public OCIGESDimen_DimensionDisplayData(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_DimensionDisplayData* GetHandle() {
            global::Handle_IGESDimen_DimensionDisplayData* __ret = (global::Handle_IGESDimen_DimensionDisplayData*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_DimensionDisplayData
    public class OCIGESDimen_DimensionedGeometry : OCIGESData_IGESEntity {
        public OCIGESDimen_DimensionedGeometry(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_DimensionedGeometry* GetHandle() {
            global::Handle_IGESDimen_DimensionedGeometry* __ret = (global::Handle_IGESDimen_DimensionedGeometry*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_DimensionedGeometry
    public class OCIGESDimen_DimensionTolerance : OCIGESData_IGESEntity {
        public OCIGESDimen_DimensionTolerance(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_DimensionTolerance* GetHandle() {
            global::Handle_IGESDimen_DimensionTolerance* __ret = (global::Handle_IGESDimen_DimensionTolerance*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_DimensionTolerance
    public class OCIGESDimen_DimensionUnits : OCIGESData_IGESEntity {
        public OCIGESDimen_DimensionUnits(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_DimensionUnits* GetHandle() {
            global::Handle_IGESDimen_DimensionUnits* __ret = (global::Handle_IGESDimen_DimensionUnits*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_DimensionUnits
    /// <summary>
    /// Wraps a native array handle whose elements are leader arrow entities. Elements are not
    /// exposed here as OCIGESDimen_LeaderArrow wrappers.
    /// </summary>
    public class OCIGESDimen_HArray1OfLeaderArrow : OCMMgt_TShared {
        public OCIGESDimen_HArray1OfLeaderArrow(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_HArray1OfLeaderArrow* GetHandle() {
            global::Handle_IGESDimen_HArray1OfLeaderArrow* __ret = (global::Handle_IGESDimen_HArray1OfLeaderArrow*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_HArray1OfLeaderArrow
    public class OCIGESDimen_FlagNote : OCIGESData_IGESEntity {
        public OCIGESDimen_FlagNote(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_FlagNote* GetHandle() {
            global::Handle_IGESDimen_FlagNote* __ret = (global::Handle_IGESDimen_FlagNote*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_FlagNote
    public class OCIGESDimen_GeneralLabel : OCIGESData_IGESEntity {
        public OCIGESDimen_GeneralLabel(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_GeneralLabel* GetHandle() {
            global::Handle_IGESDimen_GeneralLabel* __ret = (global::Handle_IGESDimen_GeneralLabel*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_GeneralLabel
    public class OCIGESDimen_GeneralModule : OCIGESData_GeneralModule {
        public OCIGESDimen_GeneralModule(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_GeneralModule* GetHandle() {
            global::Handle_IGESDimen_GeneralModule* __ret = (global::Handle_IGESDimen_GeneralModule*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_GeneralModule
    /// <summary>
    /// Wraps a handle to a native array of text font definitions. The element wrapper type appears
    /// as OCIGESGraph_TextFontDef just below.
    /// </summary>
    public class OCIGESGraph_HArray1OfTextFontDef : OCMMgt_TShared {
        public OCIGESGraph_HArray1OfTextFontDef(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESGraph_HArray1OfTextFontDef* GetHandle() {
            global::Handle_IGESGraph_HArray1OfTextFontDef* __ret = (global::Handle_IGESGraph_HArray1OfTextFontDef*)NativeHandle;
            return __ret;
        }
    } // class OCIGESGraph_HArray1OfTextFontDef
    public class OCIGESGraph_TextFontDef : OCIGESData_IGESEntity {
        public OCIGESGraph_TextFontDef(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESGraph_TextFontDef* GetHandle() {
            global::Handle_IGESGraph_TextFontDef* __ret = (global::Handle_IGESGraph_TextFontDef*)NativeHandle;
            return __ret;
        }
    } // class OCIGESGraph_TextFontDef
    public class OCIGESDimen_GeneralSymbol : OCIGESData_IGESEntity {
        public OCIGESDimen_GeneralSymbol(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_GeneralSymbol* GetHandle() {
            global::Handle_IGESDimen_GeneralSymbol* __ret = (global::Handle_IGESDimen_GeneralSymbol*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_GeneralSymbol
    public class OCIGESDimen_LinearDimension : OCIGESData_IGESEntity {
        public OCIGESDimen_LinearDimension(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_LinearDimension* GetHandle() {
            global::Handle_IGESDimen_LinearDimension* __ret = (global::Handle_IGESDimen_LinearDimension*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_LinearDimension
    public class OCIGESDimen_NewDimensionedGeometry : OCIGESData_IGESEntity {
        public OCIGESDimen_NewDimensionedGeometry(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_NewDimensionedGeometry* GetHandle() {
            global::Handle_IGESDimen_NewDimensionedGeometry* __ret = (global::Handle_IGESDimen_NewDimensionedGeometry*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_NewDimensionedGeometry
    public class OCIGESDimen_NewGeneralNote : OCIGESData_IGESEntity {
        public OCIGESDimen_NewGeneralNote(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_NewGeneralNote* GetHandle() {
            global::Handle_IGESDimen_NewGeneralNote* __ret = (global::Handle_IGESDimen_NewGeneralNote*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_NewGeneralNote
    public class OCIGESDimen_OrdinateDimension : OCIGESData_IGESEntity {
        public OCIGESDimen_OrdinateDimension(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_OrdinateDimension* GetHandle() {
            global::Handle_IGESDimen_OrdinateDimension* __ret = (global::Handle_IGESDimen_OrdinateDimension*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_OrdinateDimension
    public class OCIGESGeom_CircularArc : OCIGESData_IGESEntity {
        public OCIGESGeom_CircularArc(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESGeom_CircularArc* GetHandle() {
            global::Handle_IGESGeom_CircularArc* __ret = (global::Handle_IGESGeom_CircularArc*)NativeHandle;
            return __ret;
        }
    } // class OCIGESGeom_CircularArc
    public class OCIGESGeom_CompositeCurve : OCIGESData_IGESEntity {
        public OCIGESGeom_CompositeCurve(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESGeom_CompositeCurve* GetHandle() {
            global::Handle_IGESGeom_CompositeCurve* __ret = (global::Handle_IGESGeom_CompositeCurve*)NativeHandle;
            return __ret;
        }
    } // class OCIGESGeom_CompositeCurve
    public class OCIGESDimen_PointDimension : OCIGESData_IGESEntity {
        public OCIGESDimen_PointDimension(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_PointDimension* GetHandle() {
            global::Handle_IGESDimen_PointDimension* __ret = (global::Handle_IGESDimen_PointDimension*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_PointDimension
    public class OCIGESDimen_RadiusDimension : OCIGESData_IGESEntity {
        public OCIGESDimen_RadiusDimension(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_RadiusDimension* GetHandle() {
            global::Handle_IGESDimen_RadiusDimension* __ret = (global::Handle_IGESDimen_RadiusDimension*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_RadiusDimension
    public class OCIGESDimen_ReadWriteModule : OCIGESData_ReadWriteModule {
        public OCIGESDimen_ReadWriteModule(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_ReadWriteModule* GetHandle() {
            global::Handle_IGESDimen_ReadWriteModule* __ret = (global::Handle_IGESDimen_ReadWriteModule*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_ReadWriteModule
    public class OCIGESDimen_Section : OCIGESData_IGESEntity {
        public OCIGESDimen_Section(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_Section* GetHandle() {
            global::Handle_IGESDimen_Section* __ret = (global::Handle_IGESDimen_Section*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_Section
    public class OCIGESDimen_SectionedArea : OCIGESData_IGESEntity {
        public OCIGESDimen_SectionedArea(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_SectionedArea* GetHandle() {
            global::Handle_IGESDimen_SectionedArea* __ret = (global::Handle_IGESDimen_SectionedArea*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_SectionedArea
    public class OCIGESDimen_SpecificModule : OCIGESData_SpecificModule {
        public OCIGESDimen_SpecificModule(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDimen_SpecificModule* GetHandle() {
            global::Handle_IGESDimen_SpecificModule* __ret = (global::Handle_IGESDimen_SpecificModule*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDimen_SpecificModule
    public class OCIGESDraw_Protocol : OCIGESData_Protocol {
        public OCIGESDraw_Protocol(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDraw_Protocol* GetHandle() {
            global::Handle_IGESDraw_Protocol* __ret = (global::Handle_IGESDraw_Protocol*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDraw_Protocol
    public class OCIGESDraw_CircArraySubfigure : OCIGESData_IGESEntity {
        public OCIGESDraw_CircArraySubfigure(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDraw_CircArraySubfigure* GetHandle() {
            global::Handle_IGESDraw_CircArraySubfigure* __ret = (global::Handle_IGESDraw_CircArraySubfigure*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDraw_CircArraySubfigure
    /// <summary>
    /// Wraps a handle to a native array of view kind entities, matching the
    /// OCIGESData_ViewKindEntity wrapper defined earlier.
    /// </summary>
    public class OCIGESDraw_HArray1OfViewKindEntity : OCMMgt_TShared {
        public OCIGESDraw_HArray1OfViewKindEntity(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDraw_HArray1OfViewKindEntity* GetHandle() {
            global::Handle_IGESDraw_HArray1OfViewKindEntity* __ret = (global::Handle_IGESDraw_HArray1OfViewKindEntity*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDraw_HArray1OfViewKindEntity
    public class OCIGESDraw_Drawing : OCIGESData_IGESEntity {
        public OCIGESDraw_Drawing(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDraw_Drawing* GetHandle() {
            global::Handle_IGESDraw_Drawing* __ret = (global::Handle_IGESDraw_Drawing*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDraw_Drawing
    /// <summary>
    /// Derives straight from the IGES entity wrapper, not from OCIGESDraw_Drawing. A drawing with
    /// rotation therefore cannot be used where an OCIGESDraw_Drawing wrapper is expected.
    /// </summary>
    public class OCIGESDraw_DrawingWithRotation : OCIGESData_IGESEntity {
        public OCIGESDraw_DrawingWithRotation(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDraw_DrawingWithRotation* GetHandle() {
            global::Handle_IGESDraw_DrawingWithRotation* __ret = (global::Handle_IGESDraw_DrawingWithRotation*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDraw_DrawingWithRotation
    /// <summary>
    /// Like the other general modules, this wrapper returns its handle through a cast of the
    /// inherited NativeHandle. No conversion or reference counting takes place on the managed side.
    /// </summary>
    public class OCIGESDraw_GeneralModule : OCIGESData_GeneralModule {
        public OCIGESDraw_GeneralModule(OCDummy dummy) : base(dummy) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IGESDraw_GeneralModule* GetHandle() {
            global::Handle_IGESDraw_GeneralModule* __ret = (global::Handle_IGESDraw_GeneralModule*)NativeHandle;
            return __ret;
        }
    } // class OCIGESDraw_GeneralModule
} // namespace VelreNex
