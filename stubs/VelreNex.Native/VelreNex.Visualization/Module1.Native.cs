// The native functions that the Visualization (020) wrappers call: the native side's stand-in, no kernel
// behind it. Allocation and release work (NativeMemory), the boolean, string and memcpy helpers convert for
// real; the view and what the 3-D viewer reads from it are live objects; every other function returns the default.
internal partial class Module1
{
    internal static unsafe void AIS_ColoredShape__ChangeSpecular(Handle_AIS_ColoredShape* p0, double p1) { }
    internal static unsafe void AIS_ColoredShape__CustomAspects(Handle_AIS_ColoredShape* p0, Handle_AIS_Drawer* p1, TopoDS_Shape* p2) { NativeMemory.NewObject(p1); }
    internal static unsafe void AIS_ColoredShape__ctor(Handle_AIS_ColoredShape* p0, TopoDS_Shape* p1) { }
    internal static unsafe uint AIS_Drawer__HasDatumAspect(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__HasDimensionAspect(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__HasFreeBoundaryAspect(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__HasLineAspect(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__HasLink(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__HasLocalAttributes(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__HasPlaneAspect(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__HasPointAspect(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__HasShadingAspect(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__HasTextAspect(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__HasUIsoAspect(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__HasUnFreeBoundaryAspect(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__HasVIsoAspect(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__HasWireAspect(void* p0) { return default; }
    internal static unsafe void AIS_Drawer__HiddenLineAspect(Handle_AIS_Drawer* p0, Handle_Prs3d_LineAspect* p1) { }
    internal static unsafe uint AIS_Drawer__IsOwnDeviationAngle(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__IsOwnDeviationCoefficient(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__IsOwnFaceBoundaryAspect(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__IsOwnFaceBoundaryDraw(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__IsOwnHLRDeviationAngle(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__IsOwnHLRDeviationCoefficient(void* p0) { return default; }
    internal static unsafe uint AIS_Drawer__IsOwnVertexDrawMode(void* p0) { return default; }
    internal static unsafe void AIS_Drawer__LineAspect(Handle_AIS_Drawer* p0, Handle_Prs3d_LineAspect* p1) { }
    internal static unsafe double AIS_Drawer__PreviousDeviationAngle(void* p0) { return default; }
    internal static unsafe double AIS_Drawer__PreviousDeviationCoefficient(void* p0) { return default; }
    internal static unsafe double AIS_Drawer__PreviousHLRDeviationAngle(void* p0) { return default; }
    internal static unsafe double AIS_Drawer__PreviousHLRDeviationCoefficient(void* p0) { return default; }
    internal static unsafe void AIS_Drawer__SetDeviationAngle(void* p0) { }
    internal static unsafe void AIS_Drawer__SetDeviationCoefficient(void* p0) { }
    internal static unsafe void AIS_Drawer__SetHLRAngle(void* p0) { }
    internal static unsafe void AIS_Drawer__SetHLRDeviationCoefficient(void* p0) { }
    internal static unsafe void AIS_Drawer__SetIsoOnPlane(Handle_AIS_Drawer* p0, bool p1) { }
    internal static unsafe void AIS_Drawer__SetLineAspect(Handle_AIS_Drawer* p0, Handle_Prs3d_LineAspect* p1) { }
    internal static unsafe void AIS_Drawer__SetPointAspect(Handle_AIS_Drawer* p0, Handle_Prs3d_PointAspect* p1) { }
    internal static unsafe void AIS_Drawer__SetSeenLineAspect(Handle_AIS_Drawer* p0, Handle_Prs3d_LineAspect* p1) { }
    internal static unsafe void AIS_Drawer__SetUnFreeBoundaryDraw(Handle_AIS_Drawer* p0, bool p1) { }
    internal static unsafe void AIS_Drawer__SetWireAspect(Handle_AIS_Drawer* p0, Handle_Prs3d_LineAspect* p1) { }
    internal static unsafe uint AIS_Drawer__WasLastLocal(void* p0) { return default; }
    internal static unsafe void AIS_Drawer__WireAspect(Handle_AIS_Drawer* p0, Handle_Prs3d_LineAspect* p1) { }
    internal static unsafe bool AIS_InteractiveContext__AutomaticHilight(Handle_AIS_InteractiveContext* p0) { return default; }
    internal static unsafe void AIS_InteractiveContext__ClearActiveAreas(Handle_AIS_InteractiveContext* p0, Handle_V3d_View* p1) { }
    internal static unsafe void AIS_InteractiveContext__ClearActiveSensitive(Handle_AIS_InteractiveContext* p0, Handle_V3d_View* p1) { }
    internal static unsafe void AIS_InteractiveContext__ClearCurrents(Handle_AIS_InteractiveContext* p0, bool p1) { }
    internal static unsafe void AIS_InteractiveContext__ClearLocalContext(Handle_AIS_InteractiveContext* p0, int p1) { }
    internal static unsafe void AIS_InteractiveContext__ClearSelected(Handle_AIS_InteractiveContext* p0, bool p1) { }
    internal static unsafe void AIS_InteractiveContext__CloseAllContexts(Handle_AIS_InteractiveContext* p0, bool p1) { }
    internal static unsafe void AIS_InteractiveContext__Deactivate(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1) { }
    internal static unsafe void AIS_InteractiveContext__Deactivate(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, int p2) { }
    internal static unsafe void AIS_InteractiveContext__DeactivateStandardMode(Handle_AIS_InteractiveContext* p0, int p1) { }
    internal static unsafe void AIS_InteractiveContext__DefaultDrawer(Handle_AIS_InteractiveContext* p0, Handle_AIS_Drawer* p1) { NativeMemory.NewObject(p1); }
    internal static unsafe void AIS_InteractiveContext__DisableDrawHiddenLine(Handle_AIS_InteractiveContext* p0) { }
    internal static unsafe void AIS_InteractiveContext__Display(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, bool p2) { }
    internal static unsafe void AIS_InteractiveContext__DisplayedObjects(Handle_AIS_InteractiveContext* p0, AIS_ListOfInteractive* p1, bool p2) { }
    internal static unsafe void AIS_InteractiveContext__Erase(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, bool p2) { }
    internal static unsafe void AIS_InteractiveContext__EraseAll(Handle_AIS_InteractiveContext* p0, bool p1) { }
    internal static unsafe bool AIS_InteractiveContext__GetAutoActivateSelection(Handle_AIS_InteractiveContext* p0) { return default; }
    internal static unsafe bool AIS_InteractiveContext__HasOpenedContext(Handle_AIS_InteractiveContext* p0) { return default; }
    internal static unsafe int AIS_InteractiveContext__HilightColor(Handle_AIS_InteractiveContext* p0) { return default; }
    /// <summary>
    /// Gives false in this stub even right after Display, because the empty Display keeps no record
    /// of shown objects; the real context answers for objects it has displayed.
    /// </summary>
    internal static unsafe bool AIS_InteractiveContext__IsDisplayed(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1) { return default; }
    internal static unsafe bool AIS_InteractiveContext__KeepTemporary(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, int p2) { return default; }
    internal static unsafe void AIS_InteractiveContext__Load(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, int p2, bool p3) { }
    internal static unsafe void AIS_InteractiveContext__Redisplay(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, bool p2, bool p3) { }
    internal static unsafe void AIS_InteractiveContext__Remove(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, bool p2) { }
    internal static unsafe void AIS_InteractiveContext__RemoveAll(Handle_AIS_InteractiveContext* p0, bool p1) { }
    internal static unsafe int AIS_InteractiveContext__SelectionColor(Handle_AIS_InteractiveContext* p0) { return default; }
    internal static unsafe void AIS_InteractiveContext__SelectionColor(Handle_AIS_InteractiveContext* p0, int p1) { }
    internal static unsafe void AIS_InteractiveContext__SetAutoActivateSelection(Handle_AIS_InteractiveContext* p0, bool p1) { }
    internal static unsafe void AIS_InteractiveContext__SetAutomaticHilight(Handle_AIS_InteractiveContext* p0, bool p1) { }
    internal static unsafe void AIS_InteractiveContext__SetDisplayMode(Handle_AIS_InteractiveContext* p0, int p1, bool p2) { }
    internal static unsafe void AIS_InteractiveContext__SetDisplayMode(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, int p2, bool p3) { }
    internal static unsafe void AIS_InteractiveContext__SetHilightColor(Handle_AIS_InteractiveContext* p0, int p1) { }
    internal static unsafe void AIS_InteractiveContext__SetToHilightSelected(Handle_AIS_InteractiveContext* p0, bool p1) { }
    internal static unsafe void AIS_InteractiveContext__SetTransparency(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, double p2, bool p3) { }
    internal static unsafe void AIS_InteractiveContext__SetZLayer(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, int p2) { }
    internal static unsafe void AIS_InteractiveContext__UpdateCurrentViewer(Handle_AIS_InteractiveContext* p0) { }
    internal static unsafe void AIS_InteractiveContext__ctor(Handle_AIS_InteractiveContext* p0, Handle_V3d_Viewer* p1) { }
    /// <summary>
    /// Leaves the out handle p1 as the caller passed it, unlike CustomAspects and DefaultDrawer,
    /// which fill theirs; a real interactive object hands back its attribute drawer.
    /// </summary>
    internal static unsafe void AIS_InteractiveObject__Attributes(Handle_AIS_InteractiveObject* p0, Handle_AIS_Drawer* p1) { }
    internal static unsafe int AIS_InteractiveObject__Material(Handle_AIS_InteractiveObject* p0) { return default; }
    internal static unsafe void AIS_InteractiveObject__SetColor(Handle_AIS_InteractiveObject* p0, Quantity_Color* p1) { }
    internal static unsafe void AIS_InteractiveObject__SetDisplayMode(Handle_AIS_InteractiveObject* p0, int p1) { }
    internal static unsafe void AIS_InteractiveObject__SetHilightMode(Handle_AIS_InteractiveObject* p0, int p1) { }
    internal static unsafe void AIS_InteractiveObject__SetMaterial(Handle_AIS_InteractiveObject* p0, Graphic3d_MaterialAspect* p1) { }
    internal static unsafe void AIS_InteractiveObject__SetSelectionMode(Handle_AIS_InteractiveObject* p0, int p1) { }
    internal static unsafe void AIS_InteractiveObject__SetSelectionPriority(Handle_AIS_InteractiveObject* p0, int p1) { }
    internal static unsafe void AIS_InteractiveObject__SetToUpdate(Handle_AIS_InteractiveObject* p0) { }
    internal static unsafe void AIS_InteractiveObject__SetTransparency(Handle_AIS_InteractiveObject* p0, double p1) { }
    internal static unsafe double AIS_InteractiveObject__Transparency(Handle_AIS_InteractiveObject* p0) { return default; }
    internal static unsafe int AIS_InteractiveObject__Type(Handle_AIS_InteractiveObject* p0) { return default; }
    internal static unsafe void AIS_InteractiveObject__UpdateSelection(Handle_AIS_InteractiveObject* p0) { }
    internal static unsafe void AIS_ListIteratorOfListOfInteractive__Initialize(AIS_ListIteratorOfListOfInteractive* p0, AIS_ListOfInteractive* p1) { }
    /// <summary>
    /// Always false here, so a walk over any list ends before its first Value. Append below keeps
    /// nothing and Extent gives 0, whereas a real list holds and counts what was appended.
    /// </summary>
    internal static unsafe bool AIS_ListIteratorOfListOfInteractive__More(AIS_ListIteratorOfListOfInteractive* p0) { return default; }
    internal static unsafe void AIS_ListIteratorOfListOfInteractive__Next(AIS_ListIteratorOfListOfInteractive* p0) { }
    internal static unsafe void AIS_ListIteratorOfListOfInteractive__Value(AIS_ListIteratorOfListOfInteractive* p0, Handle_AIS_InteractiveObject* p1) { }
    internal static unsafe void AIS_ListIteratorOfListOfInteractive__ctor(AIS_ListIteratorOfListOfInteractive* p0) { }
    internal static unsafe void AIS_ListOfInteractive__Append(AIS_ListOfInteractive* p0, Handle_AIS_InteractiveObject* p1) { }
    internal static unsafe int AIS_ListOfInteractive__Extent(AIS_ListOfInteractive* p0) { return default; }
    internal static unsafe void AIS_ListOfInteractive__First(AIS_ListOfInteractive* p0, Handle_AIS_InteractiveObject* p1) { }
    internal static unsafe void AIS_ListOfInteractive__RemoveFirst(AIS_ListOfInteractive* p0) { }
    internal static unsafe void AIS_ListOfInteractive__ctor(AIS_ListOfInteractive* p0) { }
    internal static unsafe void AIS_Shape__Set(Handle_AIS_InteractiveObject* p0, TopoDS_Shape* p1) { }
    internal static unsafe void AIS_Shape__SetColor(Handle_AIS_InteractiveObject* p0, int p1) { }
    internal static unsafe void AIS_Shape__Shape(Handle_AIS_InteractiveObject* p0, TopoDS_Shape* p1) { }
    internal static unsafe void AIS_Shape__ctor(Handle_AIS_Shape* p0, TopoDS_Shape* p1) { }
    internal static unsafe void* Allocate(ulong p0) { return (void*)NativeMemory.Alloc((ulong)p0); }
    internal static unsafe void Aspect_DisplayConnection__ctor(Handle_Aspect_DisplayConnection* p0) { }
    internal static unsafe void Aspect_Grid__Activate(Handle_Aspect_Grid* p0) { }
    internal static unsafe void Aspect_Grid__Deactivate(Handle_Aspect_Grid* p0) { }
    internal static unsafe void BeginHandleScope(Handle_Standard_Transient* p0) { }
    internal static unsafe void BeginScope(Handle_Standard_Transient* p0) { }
    internal static unsafe uint BooleanToStandardBoolean(bool p0) { return p0 ? 1u : 0u; }
    internal static unsafe void* CxxAlloc(int p0) { return (void*)NativeMemory.Alloc((ulong)p0); }
    internal static unsafe void CxxFree(Handle_Aspect_Window* p0) { NativeMemory.Free((void*)p0); }
    internal static unsafe void CxxFree(CxxFreeDelegate p0, void* p1) { p0((void*)p1); }
    internal static unsafe void Deallocate(void* p0) { NativeMemory.Free((void*)p0); }
    internal static unsafe void Free(void* p0) { NativeMemory.Free((void*)p0); }
    internal static unsafe void Graphic3d_Camera__Center(Handle_Graphic3d_Camera* p0, gp_Pnt* p1) { }
    internal static unsafe double Graphic3d_Camera__Distance(Handle_Graphic3d_Camera* p0) { return default; }
    internal static unsafe void Graphic3d_Camera__Eye(Handle_Graphic3d_Camera* p0, gp_Pnt* p1) { }
    internal static unsafe double Graphic3d_Camera__FOVy(Handle_Graphic3d_Camera* p0) { return default; }
    /// <summary>
    /// IsOrthographic, ProjectionType, Distance, FOVy and Scale give false or 0 whatever was passed
    /// to the camera setters below, whose bodies are empty; a real camera reports the last values
    /// set.
    /// </summary>
    internal static unsafe bool Graphic3d_Camera__IsOrthographic(Handle_Graphic3d_Camera* p0) { return default; }
    internal static unsafe int Graphic3d_Camera__ProjectionType(Handle_Graphic3d_Camera* p0) { return default; }
    internal static unsafe double Graphic3d_Camera__Scale(Handle_Graphic3d_Camera* p0) { return default; }
    internal static unsafe void Graphic3d_Camera__SetCenter(Handle_Graphic3d_Camera* p0, gp_Pnt* p1) { }
    internal static unsafe void Graphic3d_Camera__SetEye(Handle_Graphic3d_Camera* p0, gp_Pnt* p1) { }
    internal static unsafe void Graphic3d_Camera__SetFOVy(Handle_Graphic3d_Camera* p0, double p1) { }
    internal static unsafe void Graphic3d_Camera__SetProjectionType(Handle_Graphic3d_Camera* p0, int p1) { }
    internal static unsafe void Graphic3d_Camera__SetScale(Handle_Graphic3d_Camera* p0, double p1) { }
    internal static unsafe void Graphic3d_Camera__SetUp(Handle_Graphic3d_Camera* p0, gp_Dir* p1) { }
    internal static unsafe void Graphic3d_Camera__Up(Handle_Graphic3d_Camera* p0, gp_Dir* p1) { }
    internal static unsafe void Graphic3d_MaterialAspect__SetColor(Graphic3d_MaterialAspect* p0, Quantity_Color* p1) { }
    internal static unsafe void Graphic3d_MaterialAspect__SetReflectionModeOff(Graphic3d_MaterialAspect* p0, int p1) { }
    internal static unsafe void Graphic3d_MaterialAspect__SetSpecular(Graphic3d_MaterialAspect* p0, double p1) { }
    internal static unsafe void Graphic3d_MaterialAspect__ctor(Graphic3d_MaterialAspect* p0) { }
    internal static unsafe void Graphic3d_MaterialAspect__ctor(Graphic3d_MaterialAspect* p0, int p1) { }
    internal static unsafe void HandleBeginScope(Handle_Standard_Transient* p0) { }
    internal static unsafe void* Handle_AIS_Drawer__operatorarrow(Handle_AIS_Drawer* p0) { return default; }
    internal static unsafe void* Handle_Select3D_SensitiveTriangulation__operatorarrow(Handle_Select3D_SensitiveTriangulation* p0) { return default; }
    internal static unsafe void* Handle_Select3D_SensitiveWire__operatorarrow(Handle_Select3D_SensitiveWire* p0) { return default; }
    internal static unsafe int* Handle_SelectMgr_DataMapNodeOfDataMapOfIntegerSensitive__Key(void* p0) { return default; }
    internal static unsafe int* Handle_SelectMgr_DataMapNodeOfDataMapOfSelectionActivation__Value(void* p0) { return default; }
    internal static unsafe void Handle_Standard_Transient_CxxFreeDelDtor(void* p0) { NativeMemory.Free((void*)p0); }
    /// <summary>
    /// Returns false without writing anything, so saving an image reports failure; a real pix map
    /// writes the file and returns true on success.
    /// </summary>
    internal static unsafe bool Image_AlienPixMap__Save(Handle_Image_AlienPixMap* p0, TCollection_AsciiString* p1) { return default; }
    internal static unsafe void Image_AlienPixMap__ctor(Handle_Image_AlienPixMap* p0) { }
    internal static unsafe void IncRef(Handle_Standard_Transient* p0) { }
    internal static unsafe void IncrementCount(Handle_Standard_Transient* p0) { }
    internal static unsafe void OCDotNetAdapterMConstructor(Handle_Standard_Transient* p0) { }
    internal static unsafe void* OCDynamicDowncast__Handle_SelectMgr_DataMapNodeOfDataMapOfIntegerSensitive(Handle_SelectMgr_DataMapNodeOfDataMapOfIntegerSensitive* p0) { return default; }
    internal static unsafe void* OCDynamicDowncast__Handle_SelectMgr_DataMapNodeOfDataMapOfSelectionActivation(Handle_SelectMgr_DataMapNodeOfDataMapOfSelectionActivation* p0) { return default; }
    internal static unsafe void OCOCDelDtor(void* p0) { NativeMemory.Free((void*)p0); }
    internal static unsafe void OCProxy_Standard_Transient__CTOR(Handle_Standard_Transient* p0) { }
    internal static unsafe void OCStringDMDestructor(void* p0) { NativeMemory.Free((void*)p0); }
    internal static unsafe void OpenGl_GraphicDriver__ctor(Handle_OpenGl_GraphicDriver* p0, Handle_Aspect_DisplayConnection* p1) { }
    internal static unsafe void OperatorDelete(void* p0) { NativeMemory.Free((void*)p0); }
    internal static unsafe void* OperatorNew(ulong p0) { return (void*)NativeMemory.Alloc((ulong)p0); }
    internal static unsafe void Prs3d_LineAspect__SetColor(Handle_Prs3d_LineAspect* p0, Quantity_Color* p1) { }
    internal static unsafe void Prs3d_LineAspect__SetTypeOfLine(Handle_Prs3d_LineAspect* p0, int p1) { }
    internal static unsafe void Prs3d_LineAspect__SetWidth(Handle_Prs3d_LineAspect* p0, double p1) { }
    internal static unsafe void Prs3d_LineAspect__ctor(Handle_Prs3d_LineAspect* p0, Quantity_Color* p1, int p2, double p3) { }
    internal static unsafe void Prs3d_PointAspect__ctor(Handle_Prs3d_PointAspect* p0, int p1, Quantity_Color* p2, double p3) { }
    internal static unsafe double Select3D_SensitiveTriangulation__ComputeDepth_gp_Lin_Standard_Integer(void* p0, gp_Lin* p1, int p2) { return default; }
    internal static unsafe uint Select3D_SensitiveTriangulation__DetectedTriangle2d(void* p0, gp_Pnt2d* p1, gp_Pnt2d* p2, gp_Pnt2d* p3) { return default; }
    internal static unsafe void* Select3D_SensitiveTriangulation__GetInitLocation(void* p0) { return default; }
    internal static unsafe uint Select3D_SensitiveTriangulation__HasInitLocation(void* p0) { return default; }
    internal static unsafe void Select3D_SensitiveWire__GetEdges(void* p0, Select3D_SensitiveEntitySequence* p1) { }
    internal static unsafe void SelectMgr_DataMapIteratorOfDataMapOfIntegerSensitive__Initialize_SelectMgr_DataMapOfIntegerSensitive(SelectMgr_DataMapIteratorOfDataMapOfIntegerSensitive* p0, SelectMgr_DataMapOfIntegerSensitive* p1) { }
    internal static unsafe int* SelectMgr_DataMapIteratorOfDataMapOfIntegerSensitive__Key(SelectMgr_DataMapIteratorOfDataMapOfIntegerSensitive* p0) { return default; }
    internal static unsafe void SelectMgr_DataMapIteratorOfDataMapOfSelectionActivation__Initialize_SelectMgr_DataMapOfSelectionActivation(SelectMgr_DataMapIteratorOfDataMapOfSelectionActivation* p0, SelectMgr_DataMapOfSelectionActivation* p1) { }
    internal static unsafe int* SelectMgr_DataMapIteratorOfDataMapOfSelectionActivation__Value(SelectMgr_DataMapIteratorOfDataMapOfSelectionActivation* p0) { return default; }
    internal static unsafe void* SelectMgr_DataMapOfIntegerSensitive__Assign_SelectMgr_DataMapOfIntegerSensitive(SelectMgr_DataMapOfIntegerSensitive* p0, SelectMgr_DataMapOfIntegerSensitive* p1) { return default; }
    internal static unsafe void SelectMgr_DataMapOfIntegerSensitive__Clear(SelectMgr_DataMapOfIntegerSensitive* p0) { }
    internal static unsafe void SelectMgr_DataMapOfIntegerSensitive__ReSize_Standard_Integer(SelectMgr_DataMapOfIntegerSensitive* p0, int p1) { }
    internal static unsafe void* SelectMgr_DataMapOfSelectionActivation__Assign_SelectMgr_DataMapOfSelectionActivation(SelectMgr_DataMapOfSelectionActivation* p0, SelectMgr_DataMapOfSelectionActivation* p1) { return default; }
    internal static unsafe void SelectMgr_DataMapOfSelectionActivation__Clear(SelectMgr_DataMapOfSelectionActivation* p0) { }
    internal static unsafe void SelectMgr_DataMapOfSelectionActivation__ReSize_Standard_Integer(SelectMgr_DataMapOfSelectionActivation* p0, int p1) { }
    internal static unsafe void SelectMgr_SequenceOfSelection__Append_SelectMgr_SequenceOfSelection(SelectMgr_SequenceOfSelection* p0, SelectMgr_SequenceOfSelection* p1) { }
    internal static unsafe void* SelectMgr_SequenceOfSelection__Assign_SelectMgr_SequenceOfSelection(SelectMgr_SequenceOfSelection* p0, SelectMgr_SequenceOfSelection* p1) { return default; }
    internal static unsafe void SelectMgr_SequenceOfSelection__Clear(SelectMgr_SequenceOfSelection* p0) { }
    internal static unsafe void SelectMgr_SequenceOfSelection__InsertAfter_Standard_Integer_SelectMgr_SequenceOfSelection(SelectMgr_SequenceOfSelection* p0, int p1, SelectMgr_SequenceOfSelection* p2) { }
    internal static unsafe void SelectMgr_SequenceOfSelection__InsertBefore_Standard_Integer_SelectMgr_SequenceOfSelection(SelectMgr_SequenceOfSelection* p0, int p1, SelectMgr_SequenceOfSelection* p2) { }
    internal static unsafe void SelectMgr_SequenceOfSelection__Prepend_SelectMgr_SequenceOfSelection(SelectMgr_SequenceOfSelection* p0, SelectMgr_SequenceOfSelection* p1) { }
    internal static unsafe void SelectMgr_SequenceOfSelection__Remove_Standard_Integer(SelectMgr_SequenceOfSelection* p0, int p1) { }
    internal static unsafe void SelectMgr_SequenceOfSelection__Remove_Standard_Integer_Standard_Integer(SelectMgr_SequenceOfSelection* p0, int p1, int p2) { }
    internal static unsafe void SelectMgr_SequenceOfSelection__Split_Standard_Integer_SelectMgr_SequenceOfSelection(SelectMgr_SequenceOfSelection* p0, int p1, SelectMgr_SequenceOfSelection* p2) { }
    internal static unsafe bool StandardBooleanToBoolean(uint p0) { return p0 != 0; }
    internal static unsafe string StandardCStringToString(sbyte* p0) { return p0 == null ? null : new string(p0); }
    internal static unsafe void V3d_AmbientLight__ctor(Handle_V3d_AmbientLight* p0, Handle_V3d_Viewer* p1, int p2) { }
    internal static unsafe void V3d_DirectionalLight__ctor(Handle_V3d_DirectionalLight* p0, Handle_V3d_Viewer* p1, int p2, int p3, bool p4) { }
    /// <summary>
    /// Leaves the three ref arguments as the caller passed them, so the caller reads back its own
    /// values. Eye, FocalReferencePoint and Up below do the same; the real view writes its point or
    /// direction into them.
    /// </summary>
    internal static unsafe void V3d_View__At(Handle_V3d_View* p0, ref double p1, ref double p2, ref double p3) { }
    internal static unsafe void V3d_View__Camera(Handle_V3d_View* p0, Handle_Graphic3d_Camera* p1) { NativeMemory.NewObject(p1); }
    /// <summary>
    /// Both Convert overloads leave their ref outputs untouched, so a conversion between pixel and
    /// view coordinates returns whatever the caller put in. The real view computes the converted
    /// coordinates.
    /// </summary>
    internal static unsafe void V3d_View__Convert(Handle_V3d_View* p0, int p1, int p2, ref double p3, ref double p4) { }
    internal static unsafe void V3d_View__Convert(Handle_V3d_View* p0, double p1, double p2, double p3, ref int p4, ref int p5) { }
    internal static unsafe void V3d_View__DoMapping(Handle_V3d_View* p0) { }
    internal static unsafe void V3d_View__Eye(Handle_V3d_View* p0, ref double p1, ref double p2, ref double p3) { }
    internal static unsafe void V3d_View__FitAll(Handle_V3d_View* p0, double p1, bool p2) { }
    internal static unsafe void V3d_View__FocalReferencePoint(Handle_V3d_View* p0, ref double p1, ref double p2, ref double p3) { }
    internal static unsafe void V3d_View__MustBeResized(Handle_V3d_View* p0) { }
    internal static unsafe void V3d_View__Panning(Handle_V3d_View* p0, double p1, double p2, double p3, bool p4) { }
    internal static unsafe void V3d_View__ProjReferenceAxe(Handle_V3d_View* p0, int p1, int p2, ref double p3, ref double p4, ref double p5, ref double p6, ref double p7, ref double p8) { }
    internal static unsafe void V3d_View__Redraw(Handle_V3d_View* p0) { }
    internal static unsafe void V3d_View__Rotation(Handle_V3d_View* p0, int p1, int p2) { }
    /// <summary>
    /// Always 0 here, even after SetScale, whose body is empty and keeps no value; a real view
    /// reports its current scale.
    /// </summary>
    internal static unsafe double V3d_View__Scale(Handle_V3d_View* p0) { return default; }
    internal static unsafe void V3d_View__SetAt(Handle_V3d_View* p0, double p1, double p2, double p3) { }
    internal static unsafe void V3d_View__SetBackgroundColor(Handle_V3d_View* p0, Quantity_Color* p1) { }
    internal static unsafe void V3d_View__SetBackgroundImage(Handle_V3d_View* p0, sbyte* p1, int p2, bool p3) { }
    internal static unsafe void V3d_View__SetBgGradientColors(Handle_V3d_View* p0, Quantity_Color* p1, Quantity_Color* p2, int p3) { }
    internal static unsafe void V3d_View__SetEye(Handle_V3d_View* p0, double p1, double p2, double p3) { }
    internal static unsafe void V3d_View__SetGridActivity(Handle_V3d_View* p0, bool p1) { }
    internal static unsafe void V3d_View__SetScale(Handle_V3d_View* p0, double p1) { }
    internal static unsafe void V3d_View__SetTransparency(Handle_V3d_View* p0, bool p1) { }
    internal static unsafe void V3d_View__SetUp(Handle_V3d_View* p0, double p1, double p2, double p3) { }
    internal static unsafe void V3d_View__SetWindow(Handle_V3d_View* p0, Handle_Aspect_Window* p1) { }
    internal static unsafe void V3d_View__StartRotation(Handle_V3d_View* p0, int p1, int p2) { }
    /// <summary>
    /// Returns false without rendering, so code that dumps the view to an image sees a failed dump.
    /// A real view fills the pix map and returns true on success.
    /// </summary>
    internal static unsafe bool V3d_View__ToPixMap(Handle_V3d_View* p0, Handle_Image_AlienPixMap* p1, int p2, int p3, int p4, bool p5) { return default; }
    internal static unsafe void V3d_View__Up(Handle_V3d_View* p0, ref double p1, ref double p2, ref double p3) { }
    internal static unsafe void V3d_View__Update(Handle_V3d_View* p0) { }
    internal static unsafe void V3d_View__View(Handle_V3d_View* p0, Handle_Visual3d_View* p1) { NativeMemory.NewObject(p1); }
    /// <summary>
    /// Returns false and leaves the ref layer id as given, so no new Z layer exists; a real viewer
    /// adds the layer and writes its new id.
    /// </summary>
    internal static unsafe bool V3d_Viewer__AddZLayer(Handle_V3d_Viewer* p0, ref int p1) { return default; }
    internal static unsafe void V3d_Viewer__CreateView(Handle_V3d_Viewer* p0, Handle_V3d_View* p1) { NativeMemory.NewObject(p1); }
    internal static unsafe void V3d_Viewer__Grid(Handle_V3d_Viewer* p0, Handle_Aspect_Grid* p1) { NativeMemory.NewObject(p1); }
    internal static unsafe void V3d_Viewer__RemoveZLayer(Handle_V3d_Viewer* p0, int p1) { }
    internal static unsafe void V3d_Viewer__SetDefaultLights(Handle_V3d_Viewer* p0) { }
    internal static unsafe void V3d_Viewer__SetDefaultTypeOfView(Handle_V3d_Viewer* p0, int p1) { }
    internal static unsafe void V3d_Viewer__SetViewOff(Handle_V3d_Viewer* p0, Handle_V3d_View* p1) { }
    internal static unsafe void V3d_Viewer__SetZBufferManagment(Handle_V3d_Viewer* p0, bool p1) { }
    internal static unsafe void V3d_Viewer__ctor(Handle_V3d_Viewer* p0, Handle_MMgt_TShared* p1, sbyte* p2, sbyte* p3, double p4, int p5, int p6, int p7, int p8, int p9, bool p10, bool p11, int p12) { }
    internal static unsafe void Visual3d_Layer__AddVertex(Handle_Visual3d_Layer* p0, double p1, double p2, bool p3) { }
    internal static unsafe void Visual3d_Layer__Begin(Handle_Visual3d_Layer* p0) { }
    internal static unsafe void Visual3d_Layer__BeginPolygon(Handle_Visual3d_Layer* p0) { }
    internal static unsafe void Visual3d_Layer__BeginPolyline(Handle_Visual3d_Layer* p0) { }
    internal static unsafe void Visual3d_Layer__Clear(Handle_Visual3d_Layer* p0) { }
    internal static unsafe void Visual3d_Layer__ClosePrimitive(Handle_Visual3d_Layer* p0) { }
    internal static unsafe void Visual3d_Layer__End(Handle_Visual3d_Layer* p0) { }
    internal static unsafe void Visual3d_Layer__SetColor(Handle_Visual3d_Layer* p0, Quantity_Color* p1) { }
    internal static unsafe void Visual3d_Layer__SetLineAttributes(Handle_Visual3d_Layer* p0, int p1, double p2) { }
    internal static unsafe void Visual3d_Layer__SetOrtho(Handle_Visual3d_Layer* p0, double p1, double p2, double p3, double p4, int p5) { }
    internal static unsafe void Visual3d_Layer__SetTransparency(Handle_Visual3d_Layer* p0, float p1) { }
    internal static unsafe void Visual3d_Layer__SetViewport(Handle_Visual3d_Layer* p0, int p1, int p2) { }
    internal static unsafe void Visual3d_Layer__ctor(Handle_Visual3d_Layer* p0, Handle_Visual3d_ViewManager* p1, int p2, bool p3) { }
    internal static unsafe void Visual3d_View__ViewManager(Handle_Visual3d_View* p0, Handle_Visual3d_ViewManager* p1) { NativeMemory.NewObject(p1); }
    /// <summary>
    /// False even after Map, whose body is empty; a real window reports whether it has been mapped.
    /// </summary>
    internal static unsafe bool WNT_Window__IsMapped(Handle_WNT_Window* p0) { return default; }
    internal static unsafe void WNT_Window__Map(Handle_WNT_Window* p0) { }
    internal static unsafe void WNT_Window__ctor(Handle_WNT_Window* p0, void* p1, int p2) { }
    internal static unsafe void __CxxFree__(void* p0) { NativeMemory.Free((void*)p0); }
    internal static unsafe void* __CxxMalloc__(ulong p0) { return (void*)NativeMemory.Alloc((ulong)p0); }
    internal static unsafe void __IncRef__(Handle_Standard_Transient* p0) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, void* p1) { p0((void*)p1); }
    internal static unsafe void __ut_memcpy__(void* p0, void* p1, ulong p2) { System.Buffer.MemoryCopy(p1, p0, p2, p2); }
    internal static unsafe void aabr(Graphic3d_MapIteratorOfMapOfStructure* p0, Graphic3d_MapOfStructure* p1) { }
    internal static unsafe Graphic3d_MapOfStructure* aabt(Graphic3d_MapOfStructure* p0, Graphic3d_MapOfStructure* p1) { return default; }
    internal static unsafe void aabu(Graphic3d_MapOfStructure* p0, int p1) { }
    internal static unsafe void aabv(Graphic3d_MapOfStructure* p0) { }
    internal static unsafe void aaoi(void* p0, TopLoc_Location* p1) { }
    internal static unsafe double aaoj(void* p0, gp_Lin* p1) { return default; }
    internal static unsafe void aaok(Select3D_ListOfSensitive* p0) { }
    internal static unsafe void aaom(Select3D_ListIteratorOfListOfSensitive* p0, Select3D_ListOfSensitive* p1) { }
    internal static unsafe void aaon(Select3D_ListIteratorOfListOfSensitive* p0) { }
    internal static unsafe void aaoq(Select3D_ListIteratorOfListOfSensitiveTriangle* p0, Select3D_ListOfSensitiveTriangle* p1) { }
    internal static unsafe void aaor(Select3D_ListIteratorOfListOfSensitiveTriangle* p0) { }
    internal static unsafe void aaot(Select3D_ListOfSensitiveTriangle* p0) { }
    internal static unsafe void aaov(Select3D_ListOfSensitive* p0, Select3D_ListOfSensitive* p1) { }
    internal static unsafe int aaow(Select3D_ListOfSensitive* p0) { return default; }
    internal static unsafe void aaox(Select3D_ListOfSensitive* p0, Select3D_ListOfSensitive* p1) { }
    internal static unsafe void aaoy(Select3D_ListOfSensitive* p0, Select3D_ListOfSensitive* p1) { }
    internal static unsafe void aapb(Select3D_ListOfSensitive* p0) { }
    internal static unsafe void aapc(Select3D_ListOfSensitive* p0, Select3D_ListIteratorOfListOfSensitive* p1) { }
    internal static unsafe void aapd(Select3D_ListOfSensitive* p0, Select3D_ListOfSensitive* p1, Select3D_ListIteratorOfListOfSensitive* p2) { }
    internal static unsafe void aape(Select3D_ListOfSensitive* p0, Select3D_ListOfSensitive* p1, Select3D_ListIteratorOfListOfSensitive* p2) { }
    internal static unsafe void aapg(Select3D_ListOfSensitiveTriangle* p0, Select3D_ListOfSensitiveTriangle* p1) { }
    internal static unsafe int aaph(Select3D_ListOfSensitiveTriangle* p0) { return default; }
    internal static unsafe void aapi(Select3D_ListOfSensitiveTriangle* p0, Select3D_ListOfSensitiveTriangle* p1) { }
    internal static unsafe void aapj(Select3D_ListOfSensitiveTriangle* p0, Select3D_ListOfSensitiveTriangle* p1) { }
    internal static unsafe void aapm(Select3D_ListOfSensitiveTriangle* p0) { }
    internal static unsafe void aapn(Select3D_ListOfSensitiveTriangle* p0, Select3D_ListIteratorOfListOfSensitiveTriangle* p1) { }
    internal static unsafe void aapo(Select3D_ListOfSensitiveTriangle* p0, Select3D_ListOfSensitiveTriangle* p1, Select3D_ListIteratorOfListOfSensitiveTriangle* p2) { }
    internal static unsafe void aapp(Select3D_ListOfSensitiveTriangle* p0, Select3D_ListOfSensitiveTriangle* p1, Select3D_ListIteratorOfListOfSensitiveTriangle* p2) { }
    internal static unsafe void aapq(void* p0, gp_Trsf* p1, uint p2, double p3) { }
    internal static unsafe double aapu(void* p0, gp_Lin* p1) { return default; }
    internal static unsafe double aapv(void* p0, gp_Lin* p1, int p2) { return default; }
    internal static unsafe double aapy(void* p0, gp_Lin* p1, int p2) { return default; }
    internal static unsafe void aapz(Select3D_SensitiveEntitySequence* p0) { }
    internal static unsafe void* aaqa(Select3D_SensitiveEntitySequence* p0, Select3D_SensitiveEntitySequence* p1) { return default; }
    internal static unsafe void aaqg(Select3D_SensitiveEntitySequence* p0, int p1) { }
    internal static unsafe void aaqg(Select3D_SensitiveEntitySequence* p0, int p1, int p2) { }
    internal static unsafe void aaqh(void* p0, Select3D_ListOfSensitive* p1) { }
    internal static unsafe void aaqj(void* p0) { }
    internal static unsafe double aaql(void* p0, gp_Lin* p1) { return default; }
    internal static unsafe double aaqn(void* p0, gp_Lin* p1) { return default; }
    internal static unsafe void aaqo(void* p0, gp_Pnt* p1, gp_Pnt* p2, gp_Pnt* p3) { }
    internal static unsafe void lgb(void* p0) { NativeMemory.Free((void*)p0); }
    internal static unsafe void* malloc(ulong p0) { return (void*)NativeMemory.Alloc((ulong)p0); }
    internal static unsafe void* num(Handle_MeshVS_SensitiveMesh* p0) { return default; }
    internal static unsafe void* ohp(ulong p0) { return default; }
    internal static unsafe Aspect_Edge* oih(Aspect_Array1OfEdge* p0, int p1) { return default; }
    internal static unsafe int oik(Aspect_Array1OfEdge* p0) { return default; }
    internal static unsafe int oil(Aspect_Array1OfEdge* p0) { return default; }
    internal static unsafe int oim(Aspect_Array1OfEdge* p0) { return default; }
    internal static unsafe uint oin(Aspect_Array1OfEdge* p0) { return default; }
    internal static unsafe Aspect_Edge* oio(Aspect_Array1OfEdge* p0, int p1) { return default; }
    internal static unsafe void oip(Aspect_Array1OfEdge* p0, int p1, Aspect_Edge* p2) { }
    internal static unsafe Aspect_Edge* oiq(Aspect_Array1OfEdge* p0, int p1) { return default; }
    internal static unsafe SelectBasics_BasicTool* pbb(ulong p0) { return default; }
    internal static unsafe uint pbp(SelectBasics_ListIteratorOfListOfBox2d* p0) { return default; }
    internal static unsafe uint pcc(SelectBasics_ListIteratorOfListOfSensitive* p0) { return default; }
    internal static unsafe void* pcr(Handle_SelectBasics_ListNodeOfListOfBox2d* p0) { return default; }
    internal static unsafe Bnd_Box2d* pcv(void* p0) { return default; }
    internal static unsafe uint pdx(SelectBasics_ListOfBox2d* p0) { return default; }
    internal static unsafe uint pej(SelectBasics_ListOfSensitive* p0) { return default; }
    internal static unsafe void pfo(SelectBasics_SequenceOfOwner* p0, SelectBasics_SequenceOfOwner* p1) { }
    internal static unsafe void pfp(SelectBasics_SequenceOfOwner* p0, SelectBasics_SequenceOfOwner* p1) { }
    internal static unsafe void pfq(SelectBasics_SequenceOfOwner* p0, int p1, SelectBasics_SequenceOfOwner* p2) { }
    internal static unsafe void pfr(SelectBasics_SequenceOfOwner* p0, int p1, SelectBasics_SequenceOfOwner* p2) { }
    internal static unsafe void pfs(SelectBasics_SequenceOfOwner* p0, int p1, SelectBasics_SequenceOfOwner* p2) { }
    internal static unsafe void rig(NCollection_BaseVector.Iterator* p0) { }
    internal static unsafe void rln(MeshVS_Array1OfSequenceOfInteger* p0) { }
    internal static unsafe void* smy(Handle_Select3D_SensitiveEntity* p0) { return default; }
    internal static unsafe void* snw(Handle_Select3D_SensitivePoly* p0) { return default; }
    internal static unsafe int sob(Select3D_PointData* p0) { return default; }
    internal static unsafe void soc(void* p0, Handle_TColgp_HArray1OfPnt* p1) { }
    internal static unsafe void sod(void* p0, TColgp_Array1OfPnt2d* p1) { }
    internal static unsafe void* soo(Handle_Select3D_SensitiveSegment* p0) { return default; }
    internal static unsafe void soq(void* p0, int p1) { }
    internal static unsafe void sor(void* p0, gp_Pnt* p1) { }
    internal static unsafe void sos(void* p0, gp_Pnt* p1) { }
    internal static unsafe uint sph(Select3D_ListIteratorOfListOfSensitive* p0) { return default; }
    internal static unsafe uint spz(Select3D_ListIteratorOfListOfSensitiveTriangle* p0) { return default; }
    internal static unsafe uint srw(Select3D_ListOfSensitive* p0) { return default; }
    internal static unsafe uint ssi(Select3D_ListOfSensitiveTriangle* p0) { return default; }
    internal static unsafe void ssv(Select3D_PointData* p0, int p1, gp_Pnt* p2) { }
    internal static unsafe void ssw(Select3D_PointData* p0, int p1, gp_Pnt2d* p2) { }
    internal static unsafe void* stz(Handle_Select3D_Projector* p0) { return default; }
    internal static unsafe void* suv(Handle_Select3D_SensitiveBox* p0) { return default; }
    internal static unsafe void* suw(void* p0) { return default; }
    internal static unsafe void* svp(Handle_Select3D_SensitiveCircle* p0) { return default; }
    internal static unsafe void* swg(Handle_Select3D_SensitiveCurve* p0) { return default; }
    internal static unsafe int swh(void* p0) { return default; }
    internal static unsafe void sxa(Select3D_SensitiveEntitySequence* p0, Select3D_SensitiveEntitySequence* p1) { }
    internal static unsafe void sxb(Select3D_SensitiveEntitySequence* p0, Select3D_SensitiveEntitySequence* p1) { }
    internal static unsafe void sxc(Select3D_SensitiveEntitySequence* p0, int p1, Select3D_SensitiveEntitySequence* p2) { }
    internal static unsafe void sxd(Select3D_SensitiveEntitySequence* p0, int p1, Select3D_SensitiveEntitySequence* p2) { }
    internal static unsafe void sxe(Select3D_SensitiveEntitySequence* p0, int p1, Select3D_SensitiveEntitySequence* p2) { }
    internal static unsafe void* sxq(Handle_Select3D_SensitiveGroup* p0) { return default; }
    internal static unsafe void sxr(void* p0, uint p1) { }
    internal static unsafe uint sxs(void* p0) { return default; }
    internal static unsafe void* sxt(void* p0) { return default; }
    internal static unsafe void* syi(Handle_Select3D_SensitivePoint* p0) { return default; }
    internal static unsafe void* syy(Handle_Select3D_SensitiveTriangle* p0) { return default; }
    internal static unsafe void wpr(Handle_Standard_Transient* p0, Standard_Transient* p1) { }
    internal static unsafe void wps(Handle_Standard_Transient* p0) { }
    internal static unsafe void wpt(Handle_Standard_Transient* p0) { }
    internal static unsafe void* wpu(ulong p0) { return (void*)NativeMemory.Alloc((ulong)p0); }
    internal static unsafe void wpv(void* p0) { NativeMemory.Free((void*)p0); }
    internal static unsafe void wqu(TCollection_BaseSequence* p0) { }
    internal static unsafe void wrd(Standard_Transient* p0) { }
    internal static unsafe TColStd_SequenceOfInteger* wsc(TColStd_SequenceOfInteger* p0, TColStd_SequenceOfInteger* p1) { return default; }
    internal static unsafe void wsn(TCollection_ExtendedString* p0, TCollection_ExtendedString* p1) { }
    internal static unsafe void wso(TCollection_ExtendedString* p0) { }
    internal static unsafe float* ybe(Graphic3d_ListIteratorOfListOfShortReal* p0) { return default; }
    internal static unsafe float* ybg(Graphic3d_ListOfShortReal* p0) { return default; }
    internal static unsafe float* ybh(Graphic3d_ListOfShortReal* p0) { return default; }
    internal static unsafe void ykg(NCollection_BaseVector.Iterator* p0, NCollection_BaseVector* p1, uint p2) { }
    internal static unsafe void ykh(TColStd_MapOfInteger* p0) { }
    internal static unsafe void ykv(TColStd_SequenceOfInteger* p0) { }
    internal static unsafe void ylc(MeshVS_DataMapOfColorMapOfInteger* p0, int p1) { }
    internal static unsafe void ylh(MeshVS_DataMapOfHArray1OfSequenceOfInteger* p0, int p1) { }
    internal static unsafe void ylm(MeshVS_DataMapOfIntegerAsciiString* p0, int p1) { }
    internal static unsafe void ylr(MeshVS_DataMapOfIntegerBoolean* p0, int p1) { }
    internal static unsafe void yls(MeshVS_DataMapOfIntegerColor* p0, int p1) { }
    internal static unsafe void ymb(MeshVS_DataMapOfIntegerMaterial* p0, int p1) { }
    internal static unsafe void ymc(MeshVS_DataMapOfIntegerMeshEntityOwner* p0, int p1) { }
    internal static unsafe void ymh(MeshVS_DataMapOfIntegerOwner* p0, int p1) { }
    internal static unsafe void ymp(MeshVS_DataMapOfIntegerTwoColors* p0, int p1) { }
    internal static unsafe void ymu(MeshVS_DataMapOfIntegerVector* p0, int p1) { }
    internal static unsafe void ymv(MeshVS_DataMapOfTwoColorsMapOfInteger* p0, int p1) { }
    internal static unsafe TColStd_MapOfInteger* ymz(TColStd_MapOfInteger* p0, TColStd_MapOfInteger* p1) { return default; }
    internal static unsafe TColStd_MapOfInteger* ynh(MeshVS_DataMapOfColorMapOfInteger* p0, Quantity_Color* p1) { return default; }
    internal static unsafe Handle_MeshVS_HArray1OfSequenceOfInteger* ynr(MeshVS_DataMapOfHArray1OfSequenceOfInteger* p0, int* p1) { return default; }
    internal static unsafe TCollection_AsciiString* yob(MeshVS_DataMapOfIntegerAsciiString* p0, int* p1) { return default; }
    internal static unsafe uint* yol(MeshVS_DataMapOfIntegerBoolean* p0, int* p1) { return default; }
    internal static unsafe void yon(SelectBasics_ListOfBox2d* p0) { }
    internal static unsafe Quantity_Color* yov(MeshVS_DataMapOfIntegerColor* p0, int* p1) { return default; }
    internal static unsafe Graphic3d_MaterialAspect* ypf(MeshVS_DataMapOfIntegerMaterial* p0, int* p1) { return default; }
    internal static unsafe Handle_MeshVS_MeshEntityOwner* ypp(MeshVS_DataMapOfIntegerMeshEntityOwner* p0, int* p1) { return default; }
    internal static unsafe Handle_SelectMgr_EntityOwner* ypz(MeshVS_DataMapOfIntegerOwner* p0, int* p1) { return default; }
    internal static unsafe gp_Vec* yqq(MeshVS_DataMapOfIntegerVector* p0, int* p1) { return default; }
    internal static unsafe int ysd(void* p0) { return default; }
    internal static unsafe sbyte* yub(TCollection_ExtendedString* p0) { return default; }
    internal static unsafe uint yuc(TColStd_Array2OfReal* p0, TColStd_Array2OfReal* p1) { return default; }
    internal static unsafe void yue(Aspect_Array1OfEdge* p0, Aspect_Edge* p1) { }
    internal static unsafe Aspect_Array1OfEdge* yuf(Aspect_Array1OfEdge* p0, Aspect_Array1OfEdge* p1) { return default; }
    internal static unsafe void yug(Aspect_Edge* p0, int p1, int p2, Aspect_TypeOfEdge p3) { }
    internal static unsafe int yui(Aspect_Edge* p0) { return default; }
    internal static unsafe int yuj(Aspect_Edge* p0) { return default; }
    internal static unsafe VelreNex.OCAspect_TypeOfEdge yuk(Aspect_Edge* p0) { return default; }
    internal static unsafe void yzk(sbyte* p0) { }
    internal static unsafe uint zay(gp_Pnt2d* p0, gp_Pnt2d* p1, gp_Pnt2d* p2, gp_Pnt2d* p3) { return default; }
    internal static unsafe uint zba(TColgp_Array1OfPnt2d* p0) { return default; }
    internal static unsafe void zbd(SelectBasics_ListIteratorOfListOfBox2d* p0, SelectBasics_ListOfBox2d* p1) { }
    internal static unsafe void zbe(SelectBasics_ListIteratorOfListOfBox2d* p0) { }
    internal static unsafe Bnd_Box2d* zbf(SelectBasics_ListIteratorOfListOfBox2d* p0) { return default; }
    internal static unsafe void zbh(SelectBasics_ListIteratorOfListOfSensitive* p0, SelectBasics_ListOfSensitive* p1) { }
    internal static unsafe void zbi(SelectBasics_ListIteratorOfListOfSensitive* p0) { }
    internal static unsafe void zbk(SelectBasics_ListOfSensitive* p0) { }
    internal static unsafe void zbm(SelectBasics_ListOfBox2d* p0, SelectBasics_ListOfBox2d* p1) { }
    internal static unsafe int zbn(SelectBasics_ListOfBox2d* p0) { return default; }
    internal static unsafe void zbo(SelectBasics_ListOfBox2d* p0, void* p1) { }
    internal static unsafe void zbo(SelectBasics_ListOfBox2d* p0, Bnd_Box2d* p1, SelectBasics_ListIteratorOfListOfBox2d* p2) { }
    internal static unsafe void zbp(SelectBasics_ListOfBox2d* p0, void* p1) { }
    internal static unsafe void zbp(SelectBasics_ListOfBox2d* p0, Bnd_Box2d* p1, SelectBasics_ListIteratorOfListOfBox2d* p2) { }
    internal static unsafe Bnd_Box2d* zbq(SelectBasics_ListOfBox2d* p0) { return default; }
    internal static unsafe Bnd_Box2d* zbr(SelectBasics_ListOfBox2d* p0) { return default; }
    internal static unsafe void zbs(SelectBasics_ListOfBox2d* p0) { }
    internal static unsafe void zbt(SelectBasics_ListOfBox2d* p0, SelectBasics_ListIteratorOfListOfBox2d* p1) { }
    internal static unsafe void zbu(SelectBasics_ListOfBox2d* p0, void* p1, SelectBasics_ListIteratorOfListOfBox2d* p2) { }
    internal static unsafe void zbv(SelectBasics_ListOfBox2d* p0, void* p1, SelectBasics_ListIteratorOfListOfBox2d* p2) { }
    internal static unsafe void zbx(SelectBasics_ListOfSensitive* p0, SelectBasics_ListOfSensitive* p1) { }
    internal static unsafe int zby(SelectBasics_ListOfSensitive* p0) { return default; }
    internal static unsafe void zbz(SelectBasics_ListOfSensitive* p0, SelectBasics_ListOfSensitive* p1) { }
    internal static unsafe void zca(SelectBasics_ListOfSensitive* p0, SelectBasics_ListOfSensitive* p1) { }
    internal static unsafe void zcd(SelectBasics_ListOfSensitive* p0) { }
    internal static unsafe void zce(SelectBasics_ListOfSensitive* p0, SelectBasics_ListIteratorOfListOfSensitive* p1) { }
    internal static unsafe void zcf(SelectBasics_ListOfSensitive* p0, SelectBasics_ListOfSensitive* p1, SelectBasics_ListIteratorOfListOfSensitive* p2) { }
    internal static unsafe void zcg(SelectBasics_ListOfSensitive* p0, SelectBasics_ListOfSensitive* p1, SelectBasics_ListIteratorOfListOfSensitive* p2) { }
    internal static unsafe void zch(SelectBasics_SequenceOfOwner* p0) { }
    internal static unsafe SelectBasics_SequenceOfOwner* zci(SelectBasics_SequenceOfOwner* p0, SelectBasics_SequenceOfOwner* p1) { return default; }
    internal static unsafe void zco(SelectBasics_SequenceOfOwner* p0, int p1) { }
    internal static unsafe void zco(SelectBasics_SequenceOfOwner* p0, int p1, int p2) { }
    internal static unsafe void zcr(SelectBasics_SortAlgo* p0, Bnd_Box2d* p1) { }
    internal static unsafe void zcr(SelectBasics_SortAlgo* p0, double p1, double p2) { }
    internal static unsafe uint zcs(SelectBasics_SortAlgo* p0) { return default; }
    internal static unsafe void zct(SelectBasics_SortAlgo* p0) { }
    internal static unsafe int zcu(SelectBasics_SortAlgo* p0) { return default; }
}
