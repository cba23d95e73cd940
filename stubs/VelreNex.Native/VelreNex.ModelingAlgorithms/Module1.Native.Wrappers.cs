// Stand-in for the native side of VelreNex (no kernel behind it): the native functions behind the
// part 007 wrapper members that the program calls. They do nothing and return the default value;
// a result is written to nothing, so the caller gets the zeroed block it allocated. A shape maker is
// done, so the shapes a tool or the viewer's grid builds are (empty) shapes, not null; a compound is
// explored into a live, empty sequence.
internal unsafe partial class Module1
{
    internal static int BOPAlgo_Algo__ErrorStatus(void* self) { return default; }
    internal static void BOPAlgo_Algo__SetRunParallel(void* self, bool a0) { }
    internal static void BOPAlgo_BOP__AddTool(void* self, void* a0) { }
    internal static void BOPAlgo_BOP__SetOperation(void* self, int a0) { }
    internal static void BOPAlgo_BOP__ctor(void* self) { }
    internal static void BOPAlgo_BuilderShape__Modified(void* self, void* a0, void* result) { }
    internal static void BOPAlgo_BuilderShape__Shape(void* self, void* result) { }
    internal static void BOPAlgo_Builder__AddArgument(void* self, void* a0) { }
    internal static void BOPAlgo_Builder__Perform(void* self) { }
    internal static void BOPAlgo_Builder__ctor(void* self) { }
    internal static void BOPAlgo_MakerVolume__ctor(void* self) { }
    internal static double BRepAdaptor_CompCurve__FirstParameter(void* self) { return default; }
    internal static double BRepAdaptor_CompCurve__LastParameter(void* self) { return default; }
    internal static void BRepAdaptor_CompCurve__Value(void* self, double a0, void* result) { }
    internal static void BRepAdaptor_CompCurve__ctor(void* self, void* a0) { }
    internal static void BRepAdaptor_CompCurve__ctor(void* self, void* a0, bool a1) { }
    internal static int BRepAdaptor_Curve__GetType(void* self) { return default; }
    internal static void BRepAdaptor_Curve__ctor(void* self, void* a0) { }
    internal static int BRepAdaptor_Surface__GetType(void* self) { return default; }
    internal static void BRepAdaptor_Surface__ctor(void* self, void* a0) { }
    internal static void BRepAdaptor_Surface__ctor(void* self, void* a0, bool a1) { }
    internal static void BRepAlgoAPI_Common__ctor(void* self, void* a0, void* a1) { }
    internal static void BRepAlgoAPI_Cut__ctor(void* self, void* a0, void* a1) { }
    internal static void BRepAlgoAPI_Fuse__ctor(void* self, void* a0, void* a1) { }
    internal static void BRepAlgoAPI_Section__Approximation(void* self, bool a0) { }
    internal static void BRepAlgoAPI_Section__ComputePCurveOn1(void* self, bool a0) { }
    internal static void BRepAlgoAPI_Section__ComputePCurveOn2(void* self, bool a0) { }
    internal static void BRepAlgoAPI_Section__SectionEdges(void* self, void* result) { }
    internal static void BRepAlgoAPI_Section__ctor(void* self, void* a0, void* a1, bool a2) { }
    internal static bool BRepAlgo__IsValid(void* a0) { return default; }
    internal static void BRepBndLib__Add(void* a0, void* a1) { }
    internal static void BRepBndLib__Add(void* a0, void* a1, bool a2) { }
    internal static void BRepBuilderAPI_Copy__Perform(void* self, void* a0, bool a1) { }
    internal static void BRepBuilderAPI_Copy__ctor(void* self) { }
    internal static void BRepBuilderAPI_Copy__ctor(void* self, void* a0, bool a1) { }
    internal static void BRepBuilderAPI_MakeEdge__Edge(void* self, void* result) { }
    internal static void BRepBuilderAPI_MakeEdge__ctor(void* self, void* a0) { }
    internal static void BRepBuilderAPI_MakeEdge__ctor(void* self, void* a0, double a1, double a2) { }
    internal static void BRepBuilderAPI_MakeEdge__ctor(void* self, void* a0, void* a1) { }
    internal static void BRepBuilderAPI_MakeEdge__ctor(void* self, void* a0, void* a1, void* a2) { }
    internal static void BRepBuilderAPI_MakeFace__Add(void* self, void* a0) { }
    internal static void BRepBuilderAPI_MakeFace__Face(void* self, void* result) { }
    internal static void BRepBuilderAPI_MakeFace__ctor(void* self, void* a0) { }
    internal static void BRepBuilderAPI_MakeFace__ctor(void* self, void* a0, bool a1) { }
    internal static void BRepBuilderAPI_MakeFace__ctor(void* self, void* a0, void* a1, bool a2) { }
    internal static void BRepBuilderAPI_MakePolygon__Wire(void* self, void* result) { }
    internal static void BRepBuilderAPI_MakePolygon__ctor(void* self, void* a0, void* a1, void* a2, void* a3, bool a4) { }
    internal static void BRepBuilderAPI_MakeShape__Build(void* self) { }
    /// <summary>
    /// Always returns true, whatever was built. The real query reports whether the build succeeded.
    /// So a caller that checks it before taking the shape always goes on to read the zeroed result
    /// block.
    /// </summary>
    internal static bool BRepBuilderAPI_MakeShape__IsDone(void* self) { return true; }
    internal static void BRepBuilderAPI_MakeShape__Shape(void* self, void* result) { }
    internal static void BRepBuilderAPI_MakeSolid__Solid(void* self, void* result) { }
    internal static void BRepBuilderAPI_MakeSolid__ctor(void* self, void* a0) { }
    internal static void BRepBuilderAPI_MakeVertex__Vertex(void* self, void* result) { }
    internal static void BRepBuilderAPI_MakeVertex__ctor(void* self, void* a0) { }
    internal static void BRepBuilderAPI_MakeWire__Add(void* self, void* a0) { }
    internal static int BRepBuilderAPI_MakeWire__Error(void* self) { return default; }
    internal static void BRepBuilderAPI_MakeWire__Wire(void* self, void* result) { }
    internal static void BRepBuilderAPI_MakeWire__ctor(void* self) { }
    internal static void BRepBuilderAPI_MakeWire__ctor(void* self, void* a0) { }
    internal static void BRepBuilderAPI_Sewing__Add(void* self, void* a0) { }
    internal static void BRepBuilderAPI_Sewing__Perform(void* self) { }
    internal static void BRepBuilderAPI_Sewing__SetFaceMode(void* self, bool a0) { }
    internal static void BRepBuilderAPI_Sewing__SetFloatingEdgesMode(void* self, bool a0) { }
    internal static void BRepBuilderAPI_Sewing__SetLocalTolerancesMode(void* self, bool a0) { }
    internal static void BRepBuilderAPI_Sewing__SetMaxTolerance(void* self, double a0) { }
    internal static void BRepBuilderAPI_Sewing__SetMinTolerance(void* self, double a0) { }
    internal static void BRepBuilderAPI_Sewing__SetNonManifoldMode(void* self, bool a0) { }
    internal static void BRepBuilderAPI_Sewing__SetSameParameterMode(void* self, bool a0) { }
    internal static void BRepBuilderAPI_Sewing__SetTolerance(void* self, double a0) { }
    internal static void BRepBuilderAPI_Sewing__SewedShape(void* self, void* result) { }
    internal static void BRepBuilderAPI_Sewing__ctor(void* self, double a0) { }
    internal static void BRepBuilderAPI_Sewing__ctor(void* self, double a0, bool a1, bool a2, bool a3, bool a4) { }
    internal static void BRepBuilderAPI_Transform__ctor(void* self, void* a0, void* a1, bool a2) { }
    internal static void BRepCheck_Analyzer__Init(void* self, void* a0, bool a1) { }
    /// <summary>
    /// Returns the default false for every shape. The real analyzer answers true for a shape that
    /// passes its checks, so here every checked shape counts as invalid.
    /// </summary>
    internal static bool BRepCheck_Analyzer__IsValid(void* self) { return default; }
    internal static void BRepCheck_Analyzer__Result(void* self, void* a0, void* result) { }
    internal static void BRepCheck_Analyzer__ctor(void* self, void* a0, bool a1) { }
    internal static bool BRepCheck_ListIteratorOfListOfStatus__More(void* self) { return default; }
    internal static void BRepCheck_ListIteratorOfListOfStatus__Next(void* self) { }
    internal static int BRepCheck_ListIteratorOfListOfStatus__Value(void* self) { return default; }
    internal static void BRepCheck_ListIteratorOfListOfStatus__ctor(void* self, void* a0) { }
    internal static void BRepCheck_Result__Status(void* self, void* result) { }
    internal static void BRepClass3d_SolidClassifier__Perform(void* self, void* a0, double a1) { }
    internal static int BRepClass3d_SolidClassifier__State(void* self) { return default; }
    internal static void BRepClass3d_SolidClassifier__ctor(void* self, void* a0) { }
    internal static void BRepClass_FaceClassifier__Perform(void* self, void* a0, void* a1, double a2) { }
    internal static int BRepClass_FaceClassifier__State(void* self) { return default; }
    internal static void BRepClass_FaceClassifier__ctor(void* self) { }
    internal static void BRepClass_FaceExplorer__ctor(void* self, void* a0) { }
    internal static int BRepExtrema_DistShapeShape__NbSolution(void* self) { return default; }
    internal static void BRepExtrema_DistShapeShape__PointOnShape1(void* self, int a0, void* result) { }
    internal static double BRepExtrema_DistShapeShape__Value(void* self) { return default; }
    internal static void BRepExtrema_DistShapeShape__ctor(void* self, void* a0, void* a1, int a2) { }
    internal static void BRepFeat_Gluer__GluedShape(void* self, void* result) { }
    internal static void BRepFeat_Gluer__ctor(void* self, void* a0, void* a1) { }
    internal static int BRepFill_Filling__Add(void* self, void* a0, int a1, bool a2) { return default; }
    internal static void BRepFill_Filling__Build(void* self) { }
    internal static void BRepFill_Filling__Face(void* self, void* result) { }
    internal static void BRepFill_Filling__ctor(void* self, int a0, int a1) { }
    internal static void BRepFilletAPI_MakeFillet2d__AddFillet(void* self, void* a0, double a1, void* result) { }
    internal static void BRepFilletAPI_MakeFillet2d__ctor(void* self, void* a0) { }
    internal static void BRepGProp__LinearProperties(void* a0, void* a1) { }
    internal static void BRepGProp__SurfaceProperties(void* a0, void* a1) { }
    internal static void BRepGProp__VolumeProperties(void* a0, void* a1) { }
    internal static void BRepLProp_SLProps__D1U(void* self, void* result) { }
    internal static void BRepLProp_SLProps__D1V(void* self, void* result) { }
    internal static void BRepLProp_SLProps__Normal(void* self, void* result) { }
    internal static void BRepLProp_SLProps__Value(void* self, void* result) { }
    internal static void BRepLProp_SLProps__ctor(void* self, void* a0, double a1, double a2, int a3, double a4) { }
    internal static void BRepMesh_IncrementalMesh__Perform(void* self) { }
    internal static void BRepMesh_IncrementalMesh__ctor(void* self, void* a0, double a1) { }
    internal static void BRepOffsetAPI_MakeOffsetShape__ctor(void* self, void* a0, double a1, double a2) { }
    internal static void BRepOffsetAPI_MakeOffsetShape__ctor(void* self, void* a0, double a1, double a2, int a3, bool a4, bool a5, int a6) { }
    internal static void BRepPrimAPI_MakeBox__ctor(void* self, double a0, double a1, double a2) { }
    internal static void BRepPrimAPI_MakeBox__ctor(void* self, void* a0, double a1, double a2, double a3) { }
    internal static void BRepPrimAPI_MakeCone__ctor(void* self, double a0, double a1, double a2) { }
    internal static void BRepPrimAPI_MakeCone__ctor(void* self, void* a0, double a1, double a2, double a3) { }
    internal static void BRepPrimAPI_MakeCylinder__ctor(void* self, double a0, double a1) { }
    internal static void BRepPrimAPI_MakeCylinder__ctor(void* self, void* a0, double a1, double a2) { }
    internal static void BRepPrimAPI_MakePrism__ctor(void* self, void* a0, void* a1, bool a2) { }
    internal static void BRepPrimAPI_MakeRevol__ctor(void* self, void* a0, void* a1, double a2, bool a3) { }
    internal static void BRepPrimAPI_MakeSphere__ctor(void* self, void* a0, double a1) { }
    internal static void BRepPrimAPI_MakeTorus__ctor(void* self, double a0, double a1, double a2) { }
    /// <summary>
    /// Leaves both ref arguments as the caller passed them. The real query writes the curve
    /// parameters of the nearest pair of points into them.
    /// </summary>
    internal static void GeomAPI_ExtremaCurveCurve__LowerDistanceParameters(void* self, ref double a0, ref double a1) { }
    internal static int GeomAPI_ExtremaCurveCurve__NbExtrema(void* self) { return default; }
    internal static void GeomAPI_ExtremaCurveCurve__NearestPoints(void* self, void* a0, void* a1) { }
    internal static void GeomAPI_ExtremaCurveCurve__Parameters(void* self, int a0, ref double a1, ref double a2) { }
    internal static void GeomAPI_ExtremaCurveCurve__ctor(void* self, void* a0, void* a1) { }
    internal static void GeomAPI_ExtremaCurveCurve__ctor(void* self, void* a0, void* a1, double a2, double a3, double a4, double a5) { }
    /// <summary>
    /// Returns false. The real query is true once the intersection has been computed, so callers
    /// that gate on it skip their point reads here.
    /// </summary>
    internal static bool GeomAPI_IntCS__IsDone(void* self) { return default; }
    internal static int GeomAPI_IntCS__NbPoints(void* self) { return default; }
    internal static void GeomAPI_IntCS__Parameters(void* self, int a0, ref double a1, ref double a2, ref double a3) { }
    internal static void GeomAPI_IntCS__Perform(void* self, void* a0, void* a1) { }
    internal static void GeomAPI_IntCS__Point(void* self, int a0, void* result) { }
    internal static void GeomAPI_IntCS__ctor(void* self) { }
    internal static void GeomAPI_IntCS__ctor(void* self, void* a0, void* a1) { }
    internal static int GeomAPI_ProjectPointOnCurve__NbPoints(void* self) { return default; }
    internal static void GeomAPI_ProjectPointOnCurve__NearestPoint(void* self, void* result) { }
    internal static void GeomAPI_ProjectPointOnCurve__ctor(void* self, void* a0, void* a1) { }
    internal static bool GeomAPI_ProjectPointOnSurf__IsDone(void* self) { return default; }
    internal static double GeomAPI_ProjectPointOnSurf__LowerDistance(void* self) { return default; }
    /// <summary>
    /// Leaves both ref arguments unchanged. The real query writes the surface parameters of the
    /// nearest projected point into them.
    /// </summary>
    internal static void GeomAPI_ProjectPointOnSurf__LowerDistanceParameters(void* self, ref double a0, ref double a1) { }
    internal static int GeomAPI_ProjectPointOnSurf__NbPoints(void* self) { return default; }
    internal static void GeomAPI_ProjectPointOnSurf__NearestPoint(void* self, void* result) { }
    internal static void GeomAPI_ProjectPointOnSurf__Parameters(void* self, int a0, ref double a1, ref double a2) { }
    internal static void GeomAPI_ProjectPointOnSurf__Point(void* self, int a0, void* result) { }
    internal static void GeomAPI_ProjectPointOnSurf__ctor(void* self, void* a0, void* a1, double a2, double a3, double a4, double a5, double a6, int a7) { }
    internal static void GeomAPI_ProjectPointOnSurf__ctor(void* self, void* a0, void* a1, int a2) { }
    internal static void GeomAPI__To2d(void* a0, void* a1, void* result) { }
    internal static void IntCurvesFace_ShapeIntersector__Load(void* self, void* a0, double a1) { }
    internal static int IntCurvesFace_ShapeIntersector__NbPnt(void* self) { return default; }
    internal static void IntCurvesFace_ShapeIntersector__Perform(void* self, void* a0, double a1, double a2) { }
    internal static void IntCurvesFace_ShapeIntersector__Pnt(void* self, int a0, void* result) { }
    internal static void IntCurvesFace_ShapeIntersector__ctor(void* self) { }
    internal static bool ShapeAnalysis_Edge__CheckOverlapping(void* self, void* a0, void* a1, ref double a2) { return default; }
    internal static void ShapeAnalysis_Edge__ctor(void* self) { }
    internal static void ShapeAnalysis_FreeBoundData__FreeBound(void* self, void* result) { }
    internal static void ShapeAnalysis_FreeBoundsProperties__ClosedFreeBound(void* self, int a0, void* result) { }
    internal static int ShapeAnalysis_FreeBoundsProperties__NbClosedFreeBounds(void* self) { return default; }
    internal static int ShapeAnalysis_FreeBoundsProperties__NbFreeBounds(void* self) { return default; }
    internal static int ShapeAnalysis_FreeBoundsProperties__NbOpenFreeBounds(void* self) { return default; }
    internal static void ShapeAnalysis_FreeBoundsProperties__OpenFreeBound(void* self, int a0, void* result) { }
    internal static bool ShapeAnalysis_FreeBoundsProperties__Perform(void* self) { return default; }
    internal static void ShapeAnalysis_FreeBoundsProperties__ctor(void* self, void* a0, double a1, bool a2, bool a3) { }
    internal static void ShapeAnalysis_FreeBounds__ConnectEdgesToWires(void* a0, double a1, bool a2, void* a3) { }
    internal static void ShapeAnalysis_FreeBounds__ConnectWiresToWires(void* a0, double a1, bool a2, void* a3) { }
    internal static void ShapeAnalysis_Surface__ValueOfUV(void* self, void* a0, double a1, void* result) { }
    internal static void ShapeAnalysis_Surface__ctor(void* self, void* a0) { }
    internal static void ShapeAnalysis_WireOrder__Add(void* self, void* a0, void* a1) { }
    internal static bool ShapeAnalysis_WireOrder__IsDone(void* self) { return default; }
    internal static int ShapeAnalysis_WireOrder__NbEdges(void* self) { return default; }
    internal static int ShapeAnalysis_WireOrder__Ordered(void* self, int a0) { return default; }
    internal static void ShapeAnalysis_WireOrder__Perform(void* self, bool a0) { }
    internal static void ShapeAnalysis_WireOrder__ctor(void* self, bool a0, double a1) { }
    internal static void ShapeBuild_ReShape__Apply(void* self, void* a0, int a1, void* result) { }
    internal static void ShapeBuild_ReShape__ctor(void* self) { }
    /// <summary>
    /// The real explorer fills the sequence with the compound's sub-shapes. Here it stays empty, so
    /// any loop over it runs zero times.
    /// </summary>
    internal static void ShapeExtend_Explorer__SeqFromCompound(void* self, void* a0, bool a1, void* result) { NativeMemory.NewObject(result); }
    internal static void ShapeExtend_Explorer__ctor(void* self) { }
    internal static void ShapeFix_Root__SetMaxTolerance(void* self, double a0) { }
    internal static void ShapeFix_Root__SetMinTolerance(void* self, double a0) { }
    internal static bool ShapeFix_ShapeTolerance__LimitTolerance(void* self, void* a0, double a1, double a2, int a3) { return default; }
    internal static void ShapeFix_ShapeTolerance__SetTolerance(void* self, void* a0, double a1, int a2) { }
    internal static void ShapeFix_ShapeTolerance__ctor(void* self) { }
    internal static bool ShapeFix_Shape__Perform(void* self, void* a0) { return default; }
    internal static void ShapeFix_Shape__Shape(void* self, void* result) { }
    internal static void ShapeFix_Shape__ctor(void* self, void* a0) { }
    internal static int ShapeFix_Shape__get_FixFreeFaceMode(void* self) { return default; }
    internal static int ShapeFix_Shape__get_FixFreeShellMode(void* self) { return default; }
    internal static int ShapeFix_Shape__get_FixFreeWireMode(void* self) { return default; }
    internal static int ShapeFix_Shape__get_FixSameParameterMode(void* self) { return default; }
    internal static int ShapeFix_Shape__get_FixSolidMode(void* self) { return default; }
    internal static int ShapeFix_Shape__get_FixVertexPositionMode(void* self) { return default; }
    internal static void ShapeFix_Shape__set_FixFreeFaceMode(void* self, int a0) { }
    internal static void ShapeFix_Shape__set_FixFreeShellMode(void* self, int a0) { }
    internal static void ShapeFix_Shape__set_FixFreeWireMode(void* self, int a0) { }
    internal static void ShapeFix_Shape__set_FixSameParameterMode(void* self, int a0) { }
    internal static void ShapeFix_Shape__set_FixSolidMode(void* self, int a0) { }
    internal static void ShapeFix_Shape__set_FixVertexPositionMode(void* self, int a0) { }
    internal static void ShapeFix_Solid__SolidFromShell(void* self, void* a0, void* result) { }
    internal static void ShapeFix_Solid__ctor(void* self) { }
    internal static bool ShapeFix_Wire__FixEdgeCurves(void* self) { return default; }
    internal static bool ShapeFix_Wire__FixNotchedEdges(void* self) { return default; }
    internal static bool ShapeFix_Wire__FixReorder(void* self) { return default; }
    internal static void ShapeFix_Wire__WireAPIMake(void* self, void* result) { }
    internal static void ShapeFix_Wire__ctor(void* self, void* a0, void* a1, double a2) { }
    internal static void ShapeUpgrade_ShellSewing__ApplySewing(void* self, void* a0, void* result) { }
    internal static void ShapeUpgrade_ShellSewing__ctor(void* self) { }
    internal static void ShapeUpgrade_UnifySameDomain__Build(void* self) { }
    internal static void ShapeUpgrade_UnifySameDomain__Shape(void* self, void* result) { }
    internal static void ShapeUpgrade_UnifySameDomain__ctor(void* self, void* a0, bool a1, bool a2) { }
}
