// Stand-in for the native side of VelreNex (no kernel behind it): the native functions that part 007
// calls on its Module1, declared from their call sites. Allocation returns zeroed memory from
// NativeMemory, release frees it; every other function does nothing and returns the default value.
internal unsafe partial class Module1
{
    internal static void AddReference(Handle_Standard_Transient* a0) { }
    internal static Handle_BRepTopAdaptor_DataMapNodeOfMapOfShapeTool* AllocateMemory(ulong a0) { return (Handle_BRepTopAdaptor_DataMapNodeOfMapOfShapeTool*)NativeMemory.Alloc(a0); }
    internal static void* AllocateNative(ulong a0) { return NativeMemory.Alloc(a0); }
    internal static void BeginScope(Handle_Standard_Transient* a0) { }
    internal static void DownCastCopyHelper(Handle_Standard_Transient* a0) { }
    internal static void* ForceProjection(ShapeAnalysis_TransferParametersProj* a0) { return default; }
    internal static void FreeMemory(void* a0) { NativeMemory.Free(a0); }
    internal static void FreeNative(void* a0) { NativeMemory.Free(a0); }
    internal static void* KeepLoopsMode(ShapeAnalysis_WireOrder* a0) { return default; }
    internal static void* NewHandle(ulong a0) { return NativeMemory.Alloc(a0); }
    internal static void* OperatorNew(ulong a0) { return NativeMemory.Alloc(a0); }
    internal static void RefIncr(Handle_Standard_Transient* a0) { }
    internal static void* __CxxAlloc(ulong a0) { return NativeMemory.Alloc(a0); }
    internal static void _app_exit_callback() { }
    /// <summary>
    /// Does nothing here. The C runtime's _cexit runs the registered atexit and onexit functions
    /// and flushes open streams without ending the process, so no such clean-up happens when this
    /// module exits.
    /// </summary>
    internal static void _cexit() { }
    internal static void _exit_callback() { }
    internal static void akeo(void* a0) { NativeMemory.Free(a0); }
    internal static void akpr(IntRes2d_Intersection* a0) { }
    internal static void akpr(IntRes2d_Intersection* a0, IntRes2d_Intersection* a1) { }
    internal static void akrz(TopoDS_Shape* a0) { }
    internal static void aned(TopOpeBRepTool_SolidClassifier* a0) { }
    internal static void anes(TopOpeBRepTool_ShapeClassifier* a0) { }
    internal static void angd(TopOpeBRepTool_BoxSort* a0) { }
    internal static void anhq(Geom2dInt_GInter* a0) { }
    internal static void anib(TopOpeBRep_DSFiller* a0) { }
    internal static void anic(TopOpeBRep_ShapeIntersector* a0) { }
    internal static void anid(TopOpeBRep_ShapeIntersector2d* a0) { }
    internal static void anif(TopOpeBRep_EdgesFiller* a0) { }
    internal static void anii(TopOpeBRep_FacesIntersector* a0) { }
    internal static void anij(TopOpeBRep_FaceEdgeIntersector* a0) { }
    internal static void anio(TopOpeBRep_LineInter* a0) { }
    internal static void aoun(BRepBlend_CSWalking* a0) { }
    internal static void apay(BRepBlend_RstRstLineBuilder* a0) { }
    internal static void apio(BRepBlend_SurfRstLineBuilder* a0) { }
    internal static void apjm(BRepBlend_Walking* a0) { }
    internal static void apmp(BRepBuilderAPI_Collect* a0) { }
    internal static void aqsj(BRepClass_FClassifier* a0) { }
    internal static void aqtp(TopExp_Explorer* a0) { }
    internal static void aqtp(TopExp_Explorer* a0, TopExp_Explorer* a1) { }
    internal static void arfu(BRepAdaptor_Surface* a0) { }
    internal static void arwh(ChFi3d_Builder* a0) { }
    internal static TopoDS_Edge* arxp(void* a0) { return default; }
    internal static void arzv(BRepFill_LocationLaw* a0) { }
    internal static void asqp(BRepFill_Draft* a0) { }
    internal static void astr(BRepFill_Evolved* a0) { }
    internal static void asvx(BRepFill_Filling* a0) { }
    internal static void aszo(BRepFill_OffsetWire* a0) { }
    internal static void ateu(BRepFill_Pipe* a0) { }
    internal static void atmm(BRepFill_Sweep* a0) { }
    internal static void atnb(BRepFill_TrimEdgeTool* a0) { }
    internal static void atnq(BRepFill_TrimShellCorner* a0) { }
    internal static void atoe(BRepFill_TrimSurfaceTool* a0) { }
    internal static void atre(BRepGProp_Face* a0) { }
    internal static void atug(BRepIntCurveSurface_Inter* a0) { }
    internal static void atum(IntCurveSurface_Intersection* a0, IntCurveSurface_Intersection* a1) { }
    internal static void atvz(BRepLib_FindSurface* a0) { }
    internal static void atwr(BRepLib_FuseEdges* a0) { }
    internal static void aubc(BRepMAT2d_Explorer* a0) { }
    internal static void axhf(BRepAdaptor_Curve* a0) { }
    internal static void ayfh(TopOpeBRepDS_Curve* a0) { }
    internal static void azkl(Draft_FaceInfo* a0) { }
    internal static void azrc(FairCurve_Batten* a0) { }
    internal static void azts(FairCurve_DistributionOfEnergy* a0) { }
    internal static void azzy(TColgp_Array1OfCirc2d* a0) { }
    internal static void baab(GccEnt_Array1OfPosition* a0) { }
    internal static void baae(TColgp_Array1OfPnt2d* a0) { }
    internal static void baaj(GccAna_Circ2d2TanOn* a0) { }
    internal static void baax(GccAna_Circ2d2TanRad* a0) { }
    internal static void babl(GccAna_Circ2d3Tan* a0) { }
    internal static void bacm(GccAna_Circ2dTanCen* a0) { }
    internal static void bada(GccAna_Circ2dTanOnRad* a0) { }
    internal static void bael(TColgp_Array1OfLin2d* a0) { }
    internal static void baeq(GccAna_Lin2d2Tan* a0) { }
    internal static void bafe(GccAna_Lin2dBisec* a0) { }
    internal static void bafs(GccAna_Lin2dTanObl* a0) { }
    internal static void bagg(GccAna_Lin2dTanPar* a0) { }
    internal static void bagu(GccAna_Lin2dTanPer* a0) { }
    internal static void baqe(Geom2dAPI_ExtremaCurveCurve* a0) { }
    internal static void baqw(Geom2dAPI_InterCurveCurve* a0) { }
    internal static void basj(Geom2dAPI_ProjectPointOnCurve* a0) { }
    internal static void batt(Geom2dGcc_Circ2d2TanOnGeo* a0) { }
    internal static void batx(Geom2dGcc_Circ2d2TanOn* a0) { }
    internal static void bavk(Geom2dGcc_Circ2d2TanRadGeo* a0) { }
    internal static void bavo(Geom2dGcc_Circ2d2TanRad* a0) { }
    internal static void bawn(Geom2dGcc_Circ2d3Tan* a0) { }
    internal static void baxn(Geom2dGcc_Circ2dTanCen* a0) { }
    internal static void bayb(Geom2dGcc_Circ2dTanCenGeo* a0) { }
    internal static void bayo(Geom2dGcc_Circ2dTanOnRadGeo* a0) { }
    internal static void bays(Geom2dGcc_Circ2dTanOnRad* a0) { }
    internal static void bbeh(Geom2dGcc_Lin2d2Tan* a0) { }
    internal static void bbhb(Geom2dHatch_Classifier* a0) { }
    internal static void bbhx(Geom2dHatch_Hatching* a0) { }
    internal static void bbmc(HatchGen_Domain* a0) { }
    internal static void bbmx(Geom2dHatch_Hatcher* a0) { }
    internal static void bbpq(Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter* a0) { }
    internal static void bbyv(GeomAPI_ExtremaCurveCurve* a0) { }
    internal static void bcaq(GeomAPI_IntCS* a0) { }
    internal static void bcbi(GeomAPI_Interpolate* a0) { }
    internal static void beqg(GeomPlate_BuildPlateSurface* a0, int a1, int a2, int a3, double a4, double a5, double a6, double a7, uint a8) { }
    internal static void bgox(HLRBRep_Array1OfEData* a0) { }
    internal static void bgqf(HLRBRep_Array1OfFData* a0) { }
    internal static void bozq(BRepMesh_EdgeChecker* a0, TopoDS_Edge* a1) { }
    internal static void bpdl(BRepMesh_FaceChecker* a0, TopoDS_Face* a1) { }
    internal static void btvt(ShapeUpgrade_SplitCurve2d* a0) { }
    internal static void btwx(ShapeUpgrade_SplitCurve3d* a0) { }
    internal static void btxz(ShapeUpgrade_SplitSurface* a0) { }
    internal static void bucv(ShapeUpgrade_ShapeDivide* a0) { }
    internal static void buyb(TopOpeBRepBuild_BlockBuilder* a0) { }
    internal static void buzg(TopOpeBRepBuild_FaceBuilder* a0) { }
    internal static void buzk(TopOpeBRepBuild_SolidBuilder* a0) { }
    internal static void bvbl(TopOpeBRepBuild_CorrectFace2d* a0) { }
    internal static void bvfv(TopOpeBRepBuild_FuseFace* a0) { }
    internal static void bvhs(TopOpeBRepBuild_VertexInfo* a0) { }
    internal static void bwao(TopOpeBRepDS_Array1OfDataMapOfIntegerListOfInterference* a0) { }
    internal static void bwyr(TopOpeBRepDS_Edge3dInterferenceTool* a0) { }
    internal static void bxcf(TopOpeBRepDS_FaceInterferenceTool* a0) { }
    internal static void bxea(TopOpeBRepDS_GapFiller* a0) { }
    internal static void bytc(TopOpeBRepTool_REGUS* a0) { }
    internal static void byts(TopOpeBRepTool_REGUW* a0) { }
    internal static void byxl(TopOpeBRep_Array1OfLineInter* a0) { }
    internal static void byyr(TopOpeBRep_Array1OfVPointInter* a0) { }
    internal static void bzme(TopOpeBRep_Point2d* a0) { }
    internal static void* bzvp(ulong a0) { return NativeMemory.Alloc(a0); }
    internal static bool bzwe() { return default; }
    internal static bool bzwf() { return default; }
    internal static void bzwi() { }
    internal static void bzwz() { }
    internal static void bzxf(su* a0) { }
    internal static void bzxg(su* a0) { }
    internal static void bzxh(su* a0, string a1) { }
    internal static void bzyc(Handle_Standard_Transient* a0) { }
    internal static void bzyd(Handle_Standard_Transient* a0) { }
    internal static void* bzye(ulong a0) { return NativeMemory.Alloc(a0); }
    internal static void bzyf(void* a0) { NativeMemory.Free(a0); }
    internal static void bzyq(Standard_Transient* a0) { }
    internal static void bzys(Handle_Standard_Transient* a0, Standard_Transient* a1) { }
    internal static void bzzq(TCollection_BaseSequence* a0) { }
    internal static void bzzy(math_FunctionWithDerivative* a0) { }
    internal static void cabc(TopTools_ListOfShape* a0) { }
    internal static void cads(math_FunctionSet* a0) { }
    internal static void cafr(TCollection_BaseSequence* a0, TCollection_BaseSequence* a1) { }
    internal static void cafs(TCollection_BaseSequence* a0, TCollection_BaseSequence* a1) { }
    internal static void caft(TCollection_BaseSequence* a0, int a1, TCollection_BaseSequence* a2) { }
    internal static void cafu(TCollection_BaseSequence* a0, int a1, TCollection_BaseSequence* a2) { }
    internal static void cafv(Blend_SequenceOfPoint* a0) { }
    internal static Blend_Point* cafz(Blend_SequenceOfPoint* a0, int a1) { return default; }
    internal static int* cagt(BOPAlgo_ArgumentAnalyzer* a0) { return default; }
    internal static void cahf(TopTools_ListOfShape* a0, TopTools_ListOfShape* a1) { }
    internal static HatchGen_PointsOnHatching* cahu(HatchGen_PointsOnHatching* a0, HatchGen_PointsOnHatching* a1) { return default; }
    internal static HatchGen_Domains* caif(HatchGen_Domains* a0, HatchGen_Domains* a1) { return default; }
    internal static void* calk(TopExp_Explorer* a0) { return default; }
    internal static void caob(sbyte* a0, TopoDS_Shape* a1, TopoDS_Shape* a2, TopoDS_Shape* a3, BOPAlgo_Operation a4, uint a5) { }
    internal static void capg(TopOpeBRepDS_ListOfInterference* a0) { }
    internal static void caqa(TopOpeBRep_SequenceOfPoint2d* a0) { }
    internal static void caqb(TopOpeBRep_SequenceOfPoint2d* a0, TopOpeBRep_SequenceOfPoint2d* a1) { }
    internal static BRepBlend_SequenceOfPointOnRst* cbaw(BRepBlend_SequenceOfPointOnRst* a0, BRepBlend_SequenceOfPointOnRst* a1) { return default; }
    internal static void cbax(TColgp_SequenceOfArray1OfPnt2d* a0) { }
    internal static void cbay(TColgp_SequenceOfArray1OfPnt2d* a0, TColgp_SequenceOfArray1OfPnt2d* a1) { }
    internal static Handle_TColgp_HArray1OfPnt2d* cbaz(TColgp_SequenceOfArray1OfPnt2d* a0, int a1) { return default; }
    internal static void cbcm(BRepBlend_SequenceOfPointOnRst* a0) { }
    internal static BRepBlend_PointOnRst* cbcn(BRepBlend_SequenceOfPointOnRst* a0, int a1) { return default; }
    internal static void cbdd(BRepBlend_SequenceOfLine* a0) { }
    internal static void cbde(BRepBlend_SequenceOfLine* a0, BRepBlend_SequenceOfLine* a1) { }
    internal static Handle_BRepBlend_Line* cbdj(BRepBlend_SequenceOfLine* a0, int a1) { return default; }
    internal static BRepBlend_PointOnRst* cbdo(BRepBlend_SequenceOfPointOnRst* a0, int a1) { return default; }
    internal static void cbec(TColgp_SequenceOfAx1* a0, TColgp_SequenceOfAx1* a1) { }
    internal static void cbfi(NCollection_IncAllocator* a0, ulong a1) { }
    internal static void cbfk(NCollection_BaseVector.Iterator* a0, NCollection_BaseVector* a1, uint a2) { }
    internal static void ccac(BRepFill_DataMapOfShapeHArray2OfShape* a0) { }
    internal static TColStd_SequenceOfReal* ccbb(BRepFill_DataMapOfShapeSequenceOfReal* a0, TopoDS_Shape* a1) { return default; }
    internal static void ccbv(BRepFill_SequenceOfEdgeFaceAndOrder* a0) { }
    internal static void ccbw(BRepFill_SequenceOfEdgeFaceAndOrder* a0, BRepFill_SequenceOfEdgeFaceAndOrder* a1) { }
    internal static void ccbx(BRepFill_Filling* a0, int a1, int a2, int a3, uint a4, double a5, double a6, double a7, double a8, int a9, int a10) { }
    internal static void ccck(GeomPlate_SequenceOfPointConstraint* a0) { }
    internal static void cccl(GeomPlate_SequenceOfPointConstraint* a0, GeomPlate_SequenceOfPointConstraint* a1) { }
    internal static void cccm(Plate_SequenceOfPinpointConstraint* a0) { }
    internal static void cccn(Plate_SequenceOfPinpointConstraint* a0, Plate_SequenceOfPinpointConstraint* a1) { }
    internal static void ccco(BRepFill_SequenceOfFaceAndOrder* a0) { }
    internal static void cccp(BRepFill_SequenceOfFaceAndOrder* a0, BRepFill_SequenceOfFaceAndOrder* a1) { }
    internal static void cccq(Plate_SequenceOfLinearScalarConstraint* a0) { }
    internal static void cccr(Plate_SequenceOfLinearScalarConstraint* a0, Plate_SequenceOfLinearScalarConstraint* a1) { }
    internal static void cccs(Plate_SequenceOfLinearXYZConstraint* a0) { }
    internal static void ccct(Plate_SequenceOfLinearXYZConstraint* a0, Plate_SequenceOfLinearXYZConstraint* a1) { }
    internal static void ccda(BRepFill_IndexedDataMapOfOrientedShapeListOfShape* a0, int a1) { }
    internal static BRepFill_IndexedDataMapOfOrientedShapeListOfShape* ccdb(BRepFill_IndexedDataMapOfOrientedShapeListOfShape* a0, BRepFill_IndexedDataMapOfOrientedShapeListOfShape* a1) { return default; }
    internal static void ccdd(BRepFill_IndexedDataMapOfOrientedShapeListOfShape* a0) { }
    internal static TopTools_ListOfShape* ccdk(BRepFill_IndexedDataMapOfOrientedShapeListOfShape* a0, int a1) { return default; }
    internal static void ccdq(MAT2d_DataMapOfBiIntInteger* a0, int a1) { }
    internal static void ccdr(MAT2d_DataMapOfBiIntInteger* a0) { }
    internal static void ccds(BRepFill_ListOfOffsetWire* a0) { }
    internal static void ccdx(MAT2d_DataMapOfIntegerBisec* a0, int a1) { }
    internal static void ccdy(MAT2d_DataMapOfIntegerBisec* a0) { }
    internal static void ccdz(BRepMAT2d_DataMapOfBasicEltShape* a0, int a1) { }
    internal static void ccea(BRepMAT2d_DataMapOfBasicEltShape* a0) { }
    internal static void cceb(BRepMAT2d_DataMapOfShapeSequenceOfBasicElt* a0, int a1) { }
    internal static void ccec(BRepMAT2d_DataMapOfShapeSequenceOfBasicElt* a0) { }
    internal static void cced(MAT2d_DataMapOfIntegerVec2d* a0, int a1) { }
    internal static void ccee(MAT2d_DataMapOfIntegerVec2d* a0) { }
    internal static void ccef(MAT2d_DataMapOfIntegerPnt2d* a0, int a1) { }
    internal static void cceg(MAT2d_DataMapOfIntegerPnt2d* a0) { }
    internal static MAT2d_DataMapOfBiIntInteger* cceh(MAT2d_DataMapOfBiIntInteger* a0, MAT2d_DataMapOfBiIntInteger* a1) { return default; }
    internal static MAT2d_DataMapOfIntegerBisec* ccej(MAT2d_DataMapOfIntegerBisec* a0, MAT2d_DataMapOfIntegerBisec* a1) { return default; }
    internal static BRepMAT2d_DataMapOfBasicEltShape* ccek(BRepMAT2d_DataMapOfBasicEltShape* a0, BRepMAT2d_DataMapOfBasicEltShape* a1) { return default; }
    internal static BRepMAT2d_DataMapOfShapeSequenceOfBasicElt* ccel(BRepMAT2d_DataMapOfShapeSequenceOfBasicElt* a0, BRepMAT2d_DataMapOfShapeSequenceOfBasicElt* a1) { return default; }
    internal static MAT2d_DataMapOfIntegerVec2d* ccem(MAT2d_DataMapOfIntegerVec2d* a0, MAT2d_DataMapOfIntegerVec2d* a1) { return default; }
    internal static MAT2d_DataMapOfIntegerPnt2d* ccen(MAT2d_DataMapOfIntegerPnt2d* a0, MAT2d_DataMapOfIntegerPnt2d* a1) { return default; }
    internal static void ccfw(GeomFill_SequenceOfTrsf* a0, GeomFill_SequenceOfTrsf* a1) { }
    internal static void ccgd(MAT_DataMapOfIntegerBasicElt* a0, int a1) { }
    internal static void ccgm(MAT2d_SequenceOfSequenceOfCurve* a0, MAT2d_SequenceOfSequenceOfCurve* a1) { }
    internal static void ccgn(MAT_DataMapOfIntegerNode* a0, int a1) { }
    internal static void ccgo(MAT_DataMapOfIntegerArc* a0, int a1) { }
    internal static void cchb(BRepFill_SequenceOfSection* a0, BRepFill_SequenceOfSection* a1) { }
    internal static BRepFill_EdgeFaceAndOrder* ccik(BRepFill_SequenceOfEdgeFaceAndOrder* a0, int a1) { return default; }
    internal static BRepFill_FaceAndOrder* cciq(BRepFill_SequenceOfFaceAndOrder* a0, int a1) { return default; }
    internal static void ccis(BRepFill_SequenceOfSection* a0) { }
    internal static BRepFill_Section* ccix(BRepFill_SequenceOfSection* a0, int a1) { return default; }
    internal static void cckj(TopExp_Explorer* a0) { }
    internal static void* ccks(BRepAdaptor_Surface* a0) { return default; }
    internal static uint cclj(void* a0) { return default; }
    internal static void ccmg(IntCurveSurface_SequenceOfSeg* a0) { }
    internal static void ccmh(IntCurveSurface_SequenceOfSeg* a0, IntCurveSurface_SequenceOfSeg* a1) { }
    internal static void ccnp(TopTools_DataMapOfIntegerShape* a0, int a1) { }
    internal static void ccnq(TopTools_DataMapOfIntegerShape* a0) { }
    internal static void ccpk(TColGeom2d_SequenceOfCurve* a0, TColGeom2d_SequenceOfCurve* a1) { }
    internal static void ccpl(MAT2d_SequenceOfSequenceOfCurve* a0) { }
    internal static double cebo(BRepFill_MultiLine* a0) { return default; }
    internal static double cebp(BRepFill_MultiLine* a0) { return default; }
    internal static int cebq(BRepFill_MultiLine* a0) { return default; }
    internal static int cebr(BRepFill_MultiLine* a0) { return default; }
    internal static void cebs(BRepFill_MultiLine* a0, double a1, void* a2) { }
    internal static void cebs(BRepFill_MultiLine* a0, double a1, TColgp_Array1OfPnt* a2, TColgp_Array1OfPnt2d* a3) { }
    internal static uint cebt(BRepFill_MultiLine* a0, double a1, void* a2) { return default; }
    internal static uint cebt(BRepFill_MultiLine* a0, double a1, TColgp_Array1OfVec* a2, TColgp_Array1OfVec2d* a3) { return default; }
    internal static uint cebu(BRepFill_MyLeastSquareOfComputeCLine* a0) { return default; }
    internal static AppParCurves_MultiCurve* cebv(BRepFill_MyLeastSquareOfComputeCLine* a0) { return default; }
    internal static void cecf(Draft_DataMapOfVertexVertexInfo* a0, int a1) { }
    internal static void cecg(TColStd_ListOfReal* a0, TColStd_ListOfReal* a1) { }
    internal static Draft_EdgeInfo* ceco(Draft_DataMapOfEdgeEdgeInfo* a0, TopoDS_Edge* a1) { return default; }
    internal static Draft_FaceInfo* cecy(Draft_DataMapOfFaceFaceInfo* a0, TopoDS_Face* a1) { return default; }
    internal static Draft_VertexInfo* cedi(Draft_DataMapOfVertexVertexInfo* a0, TopoDS_Vertex* a1) { return default; }
    internal static void cefn(math_NewtonMinimum* a0) { }
    internal static void cemb(Extrema_SequenceOfPOnCurv2d* a0) { }
    internal static void cemc(Extrema_SequenceOfPOnCurv2d* a0, Extrema_SequenceOfPOnCurv2d* a1) { }
    internal static void cemt(Extrema_SeqPCOfPCFOfEPCOfExtPC2d* a0) { }
    internal static void cemu(Extrema_SeqPCOfPCFOfEPCOfExtPC2d* a0, Extrema_SeqPCOfPCFOfEPCOfExtPC2d* a1) { }
    internal static void cenr(Partition_Inter3d* a0, TopTools_ListOfShape* a1, TopTools_DataMapOfShapeShape* a2) { }
    internal static void cens(Partition_Inter3d* a0, TopoDS_Face* a1, TopoDS_Face* a2) { }
    internal static uint cent(Partition_Inter3d* a0, TopoDS_Face* a1, TopoDS_Face* a2) { return default; }
    internal static TopTools_MapOfShape* cenu(Partition_Inter3d* a0) { return default; }
    internal static TopTools_MapOfShape* cenw(Partition_Inter3d* a0) { return default; }
    internal static uint cenx(Partition_Inter3d* a0, TopoDS_Shape* a1) { return default; }
    internal static uint ceny(Partition_Inter3d* a0, TopoDS_Shape* a1, TopoDS_Shape* a2) { return default; }
    internal static TopTools_ListOfShape* cenz(Partition_Inter3d* a0, TopoDS_Face* a1) { return default; }
    internal static uint ceoc(Partition_Inter3d* a0, TopoDS_Edge* a1) { return default; }
    internal static uint ceod(Partition_Inter3d* a0, TopoDS_Face* a1) { return default; }
    internal static uint ceoe(Partition_Inter3d* a0, TopoDS_Edge* a1, TopoDS_Edge* a2, TopoDS_Face* a3) { return default; }
    internal static TopTools_ListOfShape* ceof(Partition_Inter3d* a0, TopoDS_Edge* a1) { return default; }
    internal static void ceog(Partition_Loop* a0, TopoDS_Face* a1) { }
    internal static void ceoh(Partition_Loop* a0, TopoDS_Edge* a1) { }
    internal static void ceoi(Partition_Loop* a0) { }
    internal static TopTools_ListOfShape* ceoj(Partition_Loop* a0) { return default; }
    internal static void ceok(Partition_Loop* a0) { }
    internal static TopTools_ListOfShape* ceol(Partition_Loop* a0) { return default; }
    internal static void ceom(Partition_Loop2d* a0, TopoDS_Face* a1) { }
    internal static void ceon(Partition_Loop2d* a0, TopoDS_Edge* a1) { }
    internal static void ceoo(Partition_Loop2d* a0, TopoDS_Edge* a1) { }
    internal static void ceop(Partition_Loop2d* a0) { }
    internal static TopTools_ListOfShape* ceoq(Partition_Loop2d* a0) { return default; }
    internal static void ceor(Partition_Loop2d* a0, BRepAlgo_Image* a1) { }
    internal static TopTools_ListOfShape* ceos(Partition_Loop2d* a0) { return default; }
    internal static void ceou(Partition_Loop3d* a0, TopoDS_Shape* a1) { }
    internal static void ceov(Partition_Loop3d* a0, TopoDS_Shape* a1) { }
    internal static TopTools_ListOfShape* ceow(Partition_Loop3d* a0, TopTools_MapOfOrientedShape* a1) { return default; }
    internal static void cepc(Partition_Spliter* a0, TopoDS_Shape* a1) { }
    internal static void cepd(Partition_Spliter* a0, TopoDS_Shape* a1) { }
    internal static void cepe(Partition_Spliter* a0, TopAbs_ShapeEnum a1) { }
    internal static void cepf(Partition_Spliter* a0, TopoDS_Shape* a1) { }
    internal static void cepg(Partition_Spliter* a0, TopoDS_Shape* a1) { }
    internal static void cepi(Partition_Spliter* a0) { }
    internal static void cetg(Geom2dHatch_MapOfElements* a0) { }
    internal static void ceth(HatchGen_PointsOnHatching* a0) { }
    internal static void cetm(HatchGen_PointsOnElement* a0, HatchGen_PointsOnElement* a1) { }
    internal static void cetn(HatchGen_Domains* a0) { }
    internal static Geom2dHatch_Element* ceub(Geom2dHatch_Elements* a0, int a1) { return default; }
    internal static void cevj(Geom2dHatch_Hatchings* a0) { }
    internal static void cevk(HatchGen_PointsOnElement* a0) { }
    internal static Geom2dHatch_Hatching* cewa(Geom2dHatch_Hatchings* a0, int* a1) { return default; }
    internal static Geom2dHatch_Element* cewm(Geom2dHatch_MapOfElements* a0, int* a1) { return default; }
    internal static void cexe(Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a0) { }
    internal static void cexf(Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a0, Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a1) { }
    internal static Extrema_POnCurv2d* cexk(Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a0, int a1) { return default; }
    internal static void cezu(TColGeom2d_SequenceOfCurve* a0) { }
    internal static Intrv_SequenceOfInterval* cfwo(Intrv_SequenceOfInterval* a0, Intrv_SequenceOfInterval* a1) { return default; }
    internal static void cfxb(HLRAlgo_InterferenceList* a0) { }
    internal static void cfxt(HLRAlgo_ListOfBPoint* a0) { }
    internal static void cfzs(HLRTopoBRep_MapOfShapeListOfVData* a0, int a1) { }
    internal static void cfzt(HLRBRep_SeqOfShapeBounds* a0, HLRBRep_SeqOfShapeBounds* a1) { }
    internal static void cfzy(HLRTopoBRep_DataMapOfShapeFaceData* a0, int a1) { }
    internal static int* ciys(long a0) { return default; }
    internal static int* cjnr(long a0) { return default; }
    internal static void ckbg(TopBas_ListOfTestInterference* a0) { }
    internal static void ckbz(TopOpeBRepBuild_ListOfLoop* a0) { }
    internal static void ckcb(TopOpeBRepBuild_ListOfListOfLoop* a0) { }
    internal static void ckiu(TopOpeBRepBuild_ListOfShapeListOfShape* a0) { }
    internal static void ckiv(TopOpeBRepBuild_DataMapOfShapeListOfShapeListOfShape* a0, int a1) { }
    internal static void ckjb(TopOpeBRepBuild_ListOfShapeListOfShape* a0, TopOpeBRepBuild_ListOfShapeListOfShape* a1) { }
    internal static TopOpeBRepBuild_ListOfShapeListOfShape* ckjj(TopOpeBRepBuild_DataMapOfShapeListOfShapeListOfShape* a0, TopoDS_Shape* a1) { return default; }
    internal static TopTools_IndexedMapOfOrientedShape* ckmj(TopTools_IndexedMapOfOrientedShape* a0, TopTools_IndexedMapOfOrientedShape* a1) { return default; }
    internal static void ckmk(TopOpeBRepBuild_IndexedDataMapOfShapeVertexInfo* a0, int a1) { }
    internal static TopOpeBRepBuild_VertexInfo* ckmu(TopOpeBRepBuild_IndexedDataMapOfShapeVertexInfo* a0, int a1) { return default; }
    internal static void ckni(TopOpeBRepBuild_ListOfPave* a0) { }
    internal static void ckns(TopOpeBRepBuild_ListOfLoop* a0, TopOpeBRepBuild_ListOfLoop* a1) { }
    internal static void ckrs(TopOpeBRepDS_DataMapOfShapeState* a0, int a1) { }
    internal static void ckua(TopOpeBRepDS_DataMapOfIntegerListOfInterference* a0, int a1) { }
    internal static TopOpeBRepDS_DataMapOfIntegerListOfInterference* ckub(TopOpeBRepDS_DataMapOfIntegerListOfInterference* a0, TopOpeBRepDS_DataMapOfIntegerListOfInterference* a1) { return default; }
    internal static void ckuc(TopOpeBRepDS_DataMapOfIntegerListOfInterference* a0) { }
    internal static void ckui(TopOpeBRepDS_DataMapOfInterferenceListOfInterference* a0, int a1) { }
    internal static void ckvq(TopOpeBRepDS_DataMapOfCheckStatus* a0, int a1) { }
    internal static void ckyi(TopOpeBRepDS_DataMapOfInterferenceShape* a0, int a1) { }
    internal static void ckyz(TopOpeBRepDS_MapOfIntegerShapeData* a0, int a1) { }
    internal static void ckzm(TopOpeBRepDS_ListOfInterference* a0, TopOpeBRepDS_ListOfInterference* a1) { }
    internal static void ckzn(TopOpeBRepDS_GeometryData* a0, TopOpeBRepDS_GeometryData* a1) { }
    internal static void ckzp(TopOpeBRepDS_Surface* a0, TopOpeBRepDS_Surface* a1) { }
    internal static TopOpeBRepDS_CheckStatus* ckzx(TopOpeBRepDS_DataMapOfCheckStatus* a0, int* a1) { return default; }
    internal static TopOpeBRepDS_ListOfInterference* claf(TopOpeBRepDS_DataMapOfIntegerListOfInterference* a0, int* a1) { return default; }
    internal static TopOpeBRepDS_ListOfInterference* clap(TopOpeBRepDS_DataMapOfInterferenceListOfInterference* a0, Handle_TopOpeBRepDS_Interference* a1) { return default; }
    internal static TopoDS_Shape* claz(TopOpeBRepDS_DataMapOfInterferenceShape* a0, Handle_TopOpeBRepDS_Interference* a1) { return default; }
    internal static TopOpeBRepDS_ListOfShapeOn1State* clbi(TopOpeBRepDS_DataMapOfShapeListOfShapeOn1State* a0, TopoDS_Shape* a1) { return default; }
    internal static TopAbs_State* clbs(TopOpeBRepDS_DataMapOfShapeState* a0, TopoDS_Shape* a1) { return default; }
    internal static void clep(TopOpeBRepDS_DoubleMapOfIntegerShape* a0, int a1) { }
    internal static void clfm(TopTrans_Array2OfOrientation* a0) { }
    internal static void clfs(TColStd_Array2OfReal* a0) { }
    internal static void clhg(TColStd_MapOfInteger* a0, int a1) { }
    internal static TopOpeBRepDS_ShapeWithState* cljk(TopOpeBRepDS_IndexedDataMapOfShapeWithState* a0, int a1) { return default; }
    internal static void cljq(TopOpeBRepDS_IndexedDataMapOfVertexPoint* a0, int a1) { }
    internal static TopOpeBRepDS_Point* clka(TopOpeBRepDS_IndexedDataMapOfVertexPoint* a0, int a1) { return default; }
    internal static TopOpeBRepDS_CurveData* clmj(TopOpeBRepDS_MapOfCurve* a0, int* a1) { return default; }
    internal static void cmaf(TopOpeBRepTool_IndexedDataMapOfShapeconnexity* a0) { }
    internal static Handle_BRepTopAdaptor_TopolTool* cmhw(TopOpeBRep_DataMapOfTopolTool* a0, TopoDS_Shape* a1) { return default; }
    internal static void cmme(TopOpeBRep_ListOfBipoint* a0) { }
    internal static TopOpeBRep_Point2d* cmnj(TopOpeBRep_SequenceOfPoint2d* a0, int a1) { return default; }
    internal static void DeleteHandle(void* a0) { NativeMemory.Free(a0); }
    internal static void OperatorDelete(void* a0) { NativeMemory.Free(a0); }
}
