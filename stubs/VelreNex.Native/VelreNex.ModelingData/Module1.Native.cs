// Stand-in for the native side of VelreNex (no kernel behind it): the native functions this assembly
// calls, declared from their call sites. Allocation natives hand out zeroed memory (NativeMemory.Alloc),
// release natives free it (NativeMemory.Free); every other one does nothing and returns the default value.
// An arc maker hands back a live (empty) curve; a .brep file that exists is read, into an empty shape, and
// a shape (empty here) is written as an empty .brep file.
internal static unsafe partial class Module1
{
    internal static void* Allocate(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static int BRepTools_ShapeSet__Add(void* a0, void* a1) { return default; }
    internal static void BRepTools_ShapeSet__Read_Stream(void* a0, void* a1) { }
    internal static void BRepTools_ShapeSet__Read_Stream(void* a0, void* a1, void* a2) { }
    internal static sbyte* BRepTools_ShapeSet__Write_Stream(void* a0) { return default; }
    internal static sbyte* BRepTools_ShapeSet__Write_Stream(void* a0, void* a1) { return default; }
    internal static void BRepTools_ShapeSet__ctor(void* a0, bool a1) { }
    internal static void BRepTools_ShapeSet__ctor(void* a0, void* a1, bool a2) { }
    internal static void BRepTools_WireExplorer__Current(void* a0, void* a1) { }
    internal static bool BRepTools_WireExplorer__More(void* a0) { return default; }
    internal static void BRepTools_WireExplorer__Next(void* a0) { }
    internal static void BRepTools_WireExplorer__ctor(void* a0, void* a1) { }
    internal static sbyte* BRepTools__Dump_Stream(void* a0) { return default; }
    /// <summary>
    /// OpenCASCADE's BRepTools::Read parses the file into the shape and returns whether that
    /// succeeded. This stub only reports whether a file with that path exists, read as a
    /// null-terminated 8-bit string. It leaves the shape and builder untouched, so an existing file
    /// with any content counts as a successful read.
    /// </summary>
    internal static bool BRepTools__Read(void* a0, void* a1, void* a2) { return System.IO.File.Exists(new string((sbyte*)a1)); }
    internal static void BRepTools__Read_Stream(void* a0, void* a1, void* a2) { }
    internal static void BRepTools__UVBounds(void* a0, ref double a1, ref double a2, ref double a3, ref double a4) { }
    /// <summary>
    /// BRepTools::Write serializes the shape and reports success. This stub ignores the shape,
    /// creates or overwrites the file as empty text, and returns true. An I/O failure comes out as
    /// a managed exception from File.WriteAllText, not as false.
    /// </summary>
    internal static bool BRepTools__Write(void* a0, void* a1) { System.IO.File.WriteAllText(new string((sbyte*)a1), ""); return true; }
    internal static sbyte* BRepTools__Write_Stream(void* a0) { return default; }
    internal static void BRep_Builder__Add(void* a0, void* a1, void* a2) { }
    internal static void BRep_Builder__MakeCompSolid(void* a0, void* a1) { }
    internal static void BRep_Builder__MakeCompound(void* a0, void* a1) { }
    internal static void BRep_Builder__MakeShell(void* a0, void* a1) { }
    internal static void BRep_Builder__MakeSolid(void* a0, void* a1) { }
    internal static void BRep_Builder__MakeWire(void* a0, void* a1) { }
    internal static void BRep_Builder__Remove(void* a0, void* a1, void* a2) { }
    internal static void BRep_Builder__ctor(void* a0) { }
    internal static void BRep_Tool__Curve(void* a0, void* a1, ref double a2, ref double a3) { }
    internal static void BRep_Tool__CurveOnSurface(void* a0, void* a1, void* a2, ref double a3, ref double a4) { }
    internal static void BRep_Tool__Pnt(void* a0, void* a1) { }
    internal static void BRep_Tool__Range(void* a0, ref double a1, ref double a2) { }
    internal static void BRep_Tool__Surface(void* a0, void* a1) { }
    internal static void BRep_Tool__Surface(void* a0, void* a1, void* a2) { }
    internal static void BRep_Tool__Triangulation(void* a0, void* a1, void* a2) { }
    internal static void BeginScope(void* a0) { }
    internal static void Delete(void* a0) { NativeMemory.Free(a0); }
    /// <summary>
    /// In OpenCASCADE, IsDone tells whether the point-to-curve extrema were computed. Here it
    /// always gives false and NbExt always gives 0, so callers take their no-result path.
    /// SquareDistance also returns 0 for any index, where OpenCASCADE raises on a computation that
    /// is not done.
    /// </summary>
    internal static bool Extrema_ExtPC__IsDone(void* a0) { return default; }
    internal static int Extrema_ExtPC__NbExt(void* a0) { return default; }
    internal static double Extrema_ExtPC__SquareDistance(void* a0, int a1) { return default; }
    internal static void Extrema_ExtPC__ctor(void* a0, void* a1, void* a2, double a3, double a4, double a5) { }
    internal static bool Extrema_ExtPS__IsDone(void* a0) { return default; }
    internal static int Extrema_ExtPS__NbExt(void* a0) { return default; }
    internal static double Extrema_ExtPS__SquareDistance(void* a0, int a1) { return default; }
    internal static void Extrema_ExtPS__ctor(void* a0, void* a1, void* a2, double a3, double a4, double a5, double a6, double a7, double a8) { }
    internal static double GCPnts_AbscissaPoint__Length(void* a0, double a1, double a2) { return default; }
    internal static double GCPnts_AbscissaPoint__Parameter(void* a0) { return default; }
    internal static void GCPnts_AbscissaPoint__ctor(void* a0, void* a1, double a2, double a3) { }
    internal static void GCPnts_QuasiUniformDeflection__Initialize(void* a0, void* a1, double a2) { }
    internal static bool GCPnts_QuasiUniformDeflection__IsDone(void* a0) { return default; }
    internal static int GCPnts_QuasiUniformDeflection__NbPoints(void* a0) { return default; }
    internal static void GCPnts_QuasiUniformDeflection__Value(void* a0, void* a1, int a2) { }
    internal static void GCPnts_QuasiUniformDeflection__ctor(void* a0) { }
    internal static bool GCPnts_UniformDeflection__IsDone(void* a0) { return default; }
    internal static int GCPnts_UniformDeflection__NbPoints(void* a0) { return default; }
    internal static void GCPnts_UniformDeflection__Value(void* a0, void* a1, int a2) { }
    internal static void GCPnts_UniformDeflection__ctor(void* a0, void* a1, double a2, bool a3) { }
    internal static void GCPnts_UniformDeflection__ctor(void* a0, void* a1, double a2, double a3, double a4, bool a5) { }
    internal static void GC_MakeArcOfCircle__Value(void* a0, void* a1) { NativeMemory.NewObject(a1); }
    internal static void GC_MakeArcOfCircle__ctor(void* a0, void* a1, void* a2, void* a3) { }
    internal static void GC_MakeLine__Value(void* a0, void* a1) { }
    internal static void GC_MakeLine__ctor(void* a0, void* a1, void* a2) { }
    internal static void GProp_GProps__CentreOfMass(void* a0, void* a1) { }
    internal static double GProp_GProps__Mass(void* a0) { return default; }
    internal static void GProp_GProps__ctor(void* a0) { }
    internal static bool GProp_PEquation__IsPlanar(void* a0) { return default; }
    internal static void GProp_PEquation__Plane(void* a0, void* a1) { }
    internal static void GProp_PEquation__ctor(void* a0, void* a1, double a2) { }
    internal static void Geom2dAdaptor_Curve__ctor(void* a0, void* a1) { }
    internal static void Geom2d_Curve__DN(void* a0, void* a1, double a2, int a3) { }
    internal static void Geom2d_Curve__Value(void* a0, void* a1, double a2) { }
    internal static void GeomAdaptor_Curve__ctor(void* a0, void* a1) { }
    internal static bool GeomLProp_CLProps__IsTangentDefined(void* a0) { return default; }
    internal static void GeomLProp_CLProps__Tangent(void* a0, void* a1) { }
    internal static void GeomLProp_CLProps__ctor(void* a0, void* a1, double a2, int a3, double a4) { }
    internal static bool GeomLProp_SLProps__IsTangentUDefined(void* a0) { return default; }
    internal static bool GeomLProp_SLProps__IsTangentVDefined(void* a0) { return default; }
    internal static void GeomLProp_SLProps__Normal(void* a0, void* a1) { }
    internal static void GeomLProp_SLProps__TangentU(void* a0, void* a1) { }
    internal static void GeomLProp_SLProps__TangentV(void* a0, void* a1) { }
    internal static void GeomLProp_SLProps__Value(void* a0, void* a1) { }
    internal static void GeomLProp_SLProps__ctor(void* a0, void* a1, double a2, double a3, int a4, double a5) { }
    internal static bool GeomLib_Tool__Parameter(void* a0, void* a1, double a2, ref double a3) { return default; }
    internal static bool GeomLib_Tool__Parameters(void* a0, void* a1, double a2, ref double a3, ref double a4) { return default; }
    internal static int Geom_BSplineCurve__Degree(void* a0) { return default; }
    internal static int Geom_BSplineCurve__NbKnots(void* a0) { return default; }
    internal static void Geom_Circle__Circ(void* a0, void* a1) { }
    internal static double Geom_Circle__Radius(void* a0) { return default; }
    internal static void Geom_Circle__ctor(void* a0, void* a1) { }
    internal static double Geom_ConicalSurface__RefRadius(void* a0) { return default; }
    internal static double Geom_ConicalSurface__SemiAngle(void* a0) { return default; }
    internal static void Geom_Curve__DN(void* a0, void* a1, double a2, int a3) { }
    internal static void Geom_Curve__DynamicType(void* a0, void* a1) { }
    internal static bool Geom_Curve__IsPeriodic(void* a0) { return default; }
    internal static void Geom_Curve__Value(void* a0, void* a1, double a2) { }
    internal static double Geom_CylindricalSurface__Radius(void* a0) { return default; }
    internal static double Geom_Ellipse__MajorRadius(void* a0) { return default; }
    internal static double Geom_Ellipse__MinorRadius(void* a0) { return default; }
    internal static void Geom_Line__Lin(void* a0, void* a1) { }
    internal static void Geom_Line__ctor(void* a0, void* a1) { }
    internal static void Geom_Line__ctor(void* a0, void* a1, void* a2) { }
    internal static void Geom_Plane__ctor(void* a0, void* a1) { }
    internal static double Geom_SphericalSurface__Radius(void* a0) { return default; }
    internal static void Geom_Surface__D1(void* a0, double a1, double a2, void* a3, void* a4, void* a5) { }
    internal static void Geom_Surface__D2(void* a0, double a1, double a2, void* a3, void* a4, void* a5, void* a6, void* a7, void* a8) { }
    internal static void Geom_Surface__DynamicType(void* a0, void* a1) { }
    internal static bool Geom_Surface__IsUPeriodic(void* a0) { return default; }
    internal static bool Geom_Surface__IsVPeriodic(void* a0) { return default; }
    internal static void Geom_Surface__Value(void* a0, void* a1, double a2, double a3) { }
    internal static void HandleBeginScope(void* a0) { }
    internal static void Handle_Standard_Transient_BeginScope(void* a0) { }
    internal static double IntRes2d_IntersectionPoint__ParamOnFirst(void* a0) { return default; }
    internal static double IntRes2d_IntersectionPoint__ParamOnSecond(void* a0) { return default; }
    internal static void* New(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void OperatorDelete(void* a0) { NativeMemory.Free(a0); }
    internal static void* OperatorNew(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void ProjLib__Project(void* a0, void* a1, void* a2) { }
    internal static bool StandardBooleanToBoolean(uint a0) { return default; }
    internal static void TopExp_Explorer__Current(void* a0, void* a1) { }
    internal static void TopExp_Explorer__Init(void* a0, void* a1, int a2, int a3) { }
    /// <summary>
    /// OpenCASCADE's explorer yields each subshape of the requested type in turn. Here More is
    /// always false, so every explorer loop ends before its first pass and visits nothing.
    /// </summary>
    internal static bool TopExp_Explorer__More(void* a0) { return default; }
    internal static void TopExp_Explorer__Next(void* a0) { }
    internal static void TopExp_Explorer__ctor(void* a0) { }
    internal static void TopExp_Explorer__ctor(void* a0, void* a1, int a2, int a3) { }
    internal static void TopExp__FirstVertex(void* a0, void* a1) { }
    internal static void TopExp__FirstVertex(void* a0, void* a1, bool a2) { }
    internal static void TopExp__LastVertex(void* a0, void* a1) { }
    internal static void TopExp__LastVertex(void* a0, void* a1, bool a2) { }
    internal static void TopExp__MapShapes(void* a0, int a1, void* a2) { }
    internal static void TopTools_HSequenceOfShape__Append(void* a0, void* a1) { }
    /// <summary>
    /// In OpenCASCADE, Append grows the sequence by one. Here Length stays 0 whatever was appended,
    /// so loops over the sequence run zero times.
    /// </summary>
    internal static int TopTools_HSequenceOfShape__Length(void* a0) { return default; }
    internal static void TopTools_HSequenceOfShape__Value(void* a0, void* a1, int a2) { }
    internal static void TopTools_HSequenceOfShape__ctor(void* a0) { }
    /// <summary>
    /// OpenCASCADE's Add returns the 1-based index of the key, reusing the index for a shape
    /// already present. This stub returns 0 and Extent stays 0, so no stored shape can be looked up
    /// by index.
    /// </summary>
    internal static int TopTools_IndexedMapOfShape__Add(void* a0, void* a1) { return default; }
    internal static int TopTools_IndexedMapOfShape__Extent(void* a0) { return default; }
    internal static void TopTools_IndexedMapOfShape__FindKey(void* a0, void* a1, int a2) { }
    internal static void TopTools_IndexedMapOfShape__ctor(void* a0) { }
    internal static void TopTools_IndexedMapOfShape__ctor(void* a0, int a1) { }
    internal static void TopTools_ListIteratorOfListOfShape__Initialize(void* a0, void* a1) { }
    internal static bool TopTools_ListIteratorOfListOfShape__More(void* a0) { return default; }
    internal static void TopTools_ListIteratorOfListOfShape__Next(void* a0) { }
    internal static void TopTools_ListIteratorOfListOfShape__Value(void* a0, void* a1) { }
    internal static void TopTools_ListIteratorOfListOfShape__ctor(void* a0) { }
    internal static void TopTools_ListIteratorOfListOfShape__ctor(void* a0, void* a1) { }
    internal static void TopoDS_CompSolid__ctor(void* a0) { }
    internal static void TopoDS_Compound__ctor(void* a0) { }
    /// <summary>
    /// OpenCASCADE reports a shape as equal to, the same as, and a partner of itself. In this stub
    /// IsEqual, IsPartner and IsSame always give false, so every pair of shapes, including a shape
    /// and itself, compares as different.
    /// </summary>
    internal static bool TopoDS_Shape__IsEqual(void* a0, void* a1) { return default; }
    /// <summary>
    /// OpenCASCADE's IsNull is true for a shape with no underlying topology, such as a
    /// default-constructed one. This stub always gives false, so code that skips null shapes treats
    /// every shape as present.
    /// </summary>
    internal static bool TopoDS_Shape__IsNull(void* a0) { return default; }
    internal static bool TopoDS_Shape__IsPartner(void* a0, void* a1) { return default; }
    internal static bool TopoDS_Shape__IsSame(void* a0, void* a1) { return default; }
    internal static void TopoDS_Shape__Located(void* a0, void* a1, void* a2) { }
    internal static void TopoDS_Shape__Location(void* a0, void* a1) { }
    internal static VelreNex.OCTopAbs_Orientation TopoDS_Shape__Orientation(void* a0) { return default; }
    internal static VelreNex.OCTopAbs_Orientation TopoDS_Shape__Orientation(void* a0, int a1) { return default; }
    internal static void TopoDS_Shape__Oriented(void* a0, void* a1, int a2) { }
    internal static void TopoDS_Shape__Reverse(void* a0) { }
    internal static void TopoDS_Shape__Reversed(void* a0, void* a1) { }
    internal static VelreNex.OCTopAbs_ShapeEnum TopoDS_Shape__ShapeType(void* a0) { return default; }
    internal static void TopoDS_Shape__ctor(void* a0) { }
    internal static void TopoDS_Shell__ctor(void* a0) { }
    internal static void TopoDS_Solid__ctor(void* a0) { }
    internal static bool TopoDS_Wire__Closed(void* a0) { return default; }
    internal static void TopoDS_Wire__ctor(void* a0) { }
    internal static void TopoDS__CompSolid(void* a0, void* a1) { }
    internal static void TopoDS__Compound(void* a0, void* a1) { }
    internal static void TopoDS__Edge(void* a0, void* a1) { }
    internal static void TopoDS__Face(void* a0, void* a1) { }
    internal static void TopoDS__Shell(void* a0, void* a1) { }
    internal static void TopoDS__Solid(void* a0, void* a1) { }
    internal static void TopoDS__Vertex(void* a0, void* a1) { }
    internal static void TopoDS__Wire(void* a0, void* a1) { }
    internal static void ___CxxCallUnwindDelDtor(void* a0, void* a1) { }
    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> a0, void* a1) { }
    internal static void aaer(void* a0) { }
    internal static void aafj(void* a0, Convert_ParameterisationType a1) { }
    internal static void aagp(void* a0) { }
    internal static void aaip(void* a0) { }
    internal static void aeoy(void* a0) { }
    internal static void aepz(void* a0) { }
    internal static void agcf(void* a0) { }
    internal static void agcg(void* a0) { }
    internal static void* agch(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* agch(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void agci(void* a0) { NativeMemory.Free(a0); }
    internal static void agcv(void* a0) { }
    internal static void agdc(void* a0, void* a1) { }
    internal static void agfa(void* a0) { }
    internal static void* agix(ulong a0) { return default; }
    internal static double* ahow(void* a0, int a1) { return default; }
    internal static void ailf(void* a0) { }
    internal static void ailg(void* a0, void* a1) { }
    internal static uint ajcb(void* a0) { return default; }
    internal static AppParCurves_MultiCurve* ajcc(void* a0) { return default; }
    internal static uint ajcf(void* a0) { return default; }
    internal static AppParCurves_MultiCurve* ajcg(void* a0) { return default; }
    internal static uint ajho(void* a0) { return default; }
    internal static AppParCurves_MultiCurve* ajhp(void* a0) { return default; }
    internal static uint ajhr(void* a0) { return default; }
    internal static AppParCurves_MultiCurve* ajhs(void* a0) { return default; }
    internal static double ajhu(void* a0) { return default; }
    internal static double ajhv(void* a0) { return default; }
    internal static int ajhw(void* a0) { return default; }
    internal static int ajhx(void* a0) { return default; }
    internal static void ajhy(void* a0, double a1, void* a2, void* a3) { }
    internal static void ajhy(void* a0, double a1, void* a2) { }
    internal static uint ajhz(void* a0, double a1, void* a2, void* a3) { return default; }
    internal static uint ajhz(void* a0, double a1, void* a2) { return default; }
    internal static double ajia(void* a0) { return default; }
    internal static double ajib(void* a0) { return default; }
    internal static int ajic(void* a0) { return default; }
    internal static int ajid(void* a0) { return default; }
    internal static void ajie(void* a0, double a1, void* a2, void* a3) { }
    internal static void ajie(void* a0, double a1, void* a2) { }
    internal static uint ajif(void* a0, double a1, void* a2, void* a3) { return default; }
    internal static uint ajif(void* a0, double a1, void* a2) { return default; }
    internal static void ajkh(void* a0, void* a1, void* a2, double a3, double a4, double a5, double a6) { }
    internal static void ajki(void* a0, double a1) { }
    internal static void ajkj(void* a0) { }
    internal static uint ajkk(void* a0) { return default; }
    internal static int ajkl(void* a0) { return default; }
    internal static double ajkm(void* a0, int a1) { return default; }
    internal static void ajkn(void* a0, int a1, void* a2, void* a3) { }
    internal static void ajko(void* a0, void* a1, void* a2, double a3, double a4, double a5, double a6) { }
    internal static void ajkp(void* a0, double a1) { }
    internal static void ajkq(void* a0) { }
    internal static uint ajkr(void* a0) { return default; }
    internal static int ajks(void* a0) { return default; }
    internal static double ajkt(void* a0, int a1) { return default; }
    internal static void ajku(void* a0, int a1, void* a2, void* a3) { }
    internal static void ajnb(void* a0) { }
    internal static void ajnc(void* a0, void* a1) { }
    internal static void akkh(void* a0, void* a1) { }
    internal static void akko(void* a0) { }
    internal static void akkq(void* a0, int a1) { }
    internal static void akkv(void* a0, int a1) { }
    internal static void akle(void* a0, int a1) { }
    internal static void aklf(void* a0, int a1) { }
    internal static void aklo(void* a0, int a1) { }
    internal static void aklt(void* a0, int a1) { }
    internal static void akly(void* a0, int a1) { }
    internal static void akmh(void* a0, int a1) { }
    internal static TopTools_SequenceOfShape* akmi(void* a0, void* a1) { return default; }
    internal static void akmo(void* a0, void* a1) { }
    internal static void akmp(void* a0) { }
    internal static void akmq(void* a0) { }
    internal static TopTools_ListOfShape* akmy(void* a0, void* a1) { return default; }
    internal static TopoDS_Shape* akni(void* a0, void* a1) { return default; }
    internal static int* akns(void* a0, void* a1) { return default; }
    internal static TopoDS_Shape* akoc(void* a0, void* a1) { return default; }
    internal static int* akom(void* a0, void* a1) { return default; }
    internal static TColStd_ListOfInteger* akow(void* a0, void* a1) { return default; }
    internal static TopTools_ListOfShape* akpf(void* a0, void* a1) { return default; }
    internal static double* akpp(void* a0, void* a1) { return default; }
    internal static TopTools_SequenceOfShape* akpz(void* a0, void* a1) { return default; }
    internal static TopoDS_Shape* akqg(void* a0, void* a1) { return default; }
    internal static void akqv(void* a0, int a1) { }
    internal static void** akrf(void* a0, int a1) { return default; }
    internal static TopTools_ListOfShape* akru(void* a0, int a1) { return default; }
    internal static void quo(void* a0) { }
    internal static void qup(void* a0, void* a1) { }
    internal static void uqz(void* a0, void* a1) { }
    internal static void zab(void* a0) { }
    internal static void zbg(void* a0) { }
    internal static void zdd(void* a0) { }
    internal static void zeb(void* a0, Convert_ParameterisationType a1) { }
    internal static void DeleteHandle(void* a0) { NativeMemory.Free(a0); }
    internal static void oyu(void* a0) { NativeMemory.Free(a0); }
}
