// Stand-in for the native side of VelreNex (no kernel behind it): the native functions this assembly
// calls, declared from their call sites. Allocation natives hand out zeroed memory (NativeMemory.Alloc),
// release natives free it (NativeMemory.Free); every other one does nothing and returns the default value.
// Nothing adds to a bounding box here, so each is void, and a void box is out of every box (Bnd_Box__IsOut).
internal unsafe partial class Module1
{
    internal static void AddHandleReference(void* a0) { }
    internal static void AddReference(void* a0) { }
    internal static void* AllocHandle(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* AllocateMemory(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* AllocateNative(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void BeginHandleScope(void* a0) { }
    internal static void BeginScope(void* a0) { }
    internal static void Bnd_Box__Add(void* a0, void* a1) { }
    internal static void Bnd_Box__CornerMax(void* a0, void* a1) { }
    internal static void Bnd_Box__CornerMin(void* a0, void* a1) { }
    internal static void Bnd_Box__Get(void* a0, ref double a1, ref double a2, ref double a3, ref double a4, ref double a5, ref double a6) { }
    internal static bool Bnd_Box__IsOut(void* a0, void* a1) { return true; }
    internal static void Bnd_Box__ctor(void* a0) { }
    internal static void Cxx_Handle_TColStd_DataMapNodeOfDataMapOfAsciiStringInteger_IncrementRefCounter(void* a0) { }
    internal static void Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerInteger_IncrementRefCounter(void* a0) { }
    internal static void Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger_IncrementRefCounter(void* a0) { }
    internal static void Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerReal_IncrementRefCounter(void* a0) { }
    internal static void Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerTransient_IncrementRefCounter(void* a0) { }
    internal static void Cxx_Handle_TColStd_DataMapNodeOfDataMapOfStringInteger_IncrementRefCounter(void* a0) { }
    internal static void* Cxx_new(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void Delete(void* a0) { NativeMemory.Free(a0); }
    internal static void ElSLib__Value(void* a0, double a1, double a2, void* a3) { }
    internal static void* EncodePointer(void* a0) { return default; }
    internal static void HandleBeginScope(void* a0) { }
    internal static void Handle_Standard_TransientIncrementRef(void* a0) { }
    internal static void IncrementRefCounter(void* a0) { }
    internal static void IncrementReference(void* a0) { }
    internal static int IntegerRandomNext(void* a0) { return default; }
    internal static void IntegerRandomReset(void* a0) { }
    internal static void NativeDelete(void* a0) { NativeMemory.Free(a0); }
    internal static void* NativeNew(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* New(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* NewMemory(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static int* OC_TColStd_ListIteratorOfListOfInteger_Value_TColStd_ListIteratorOfListOfIntegerRef(void* a0) { return default; }
    internal static double* OC_TColStd_ListIteratorOfListOfReal_Value_TColStd_ListIteratorOfListOfRealRef(void* a0) { return default; }
    internal static double* OC_TColStd_ListOfReal_First_TColStd_ListOfRealRef(void* a0) { return default; }
    internal static double* OC_TColStd_ListOfReal_Last_TColStd_ListOfRealRef(void* a0) { return default; }
    internal static void* OC_alloc(System.UIntPtr a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void OperatorDelete(void* a0) { NativeMemory.Free(a0); }
    internal static void* OperatorNew(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* OperatorNew(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static int Poly_Array1OfTriangle__Length(void* a0) { return default; }
    internal static void Poly_Array1OfTriangle__Value(void* a0, void* a1, int a2) { }
    internal static void Poly_Triangle__Get(void* a0, ref int a1, ref int a2, ref int a3) { }
    internal static void Poly_Triangulation__Nodes(void* a0, void* a1) { }
    internal static void Poly_Triangulation__Triangles(void* a0, void* a1) { }
    /// <summary>
    /// Precision__Confusion gives 0 in this stub, unlike Open CASCADE, where Precision::Confusion()
    /// is 1e-7, so a tolerance taken from it here allows no difference at all.
    /// </summary>
    internal static double Precision__Confusion() { return default; }
    internal static double Quantity_Color__Blue(void* a0) { return default; }
    internal static double Quantity_Color__Green(void* a0) { return default; }
    internal static double Quantity_Color__Red(void* a0) { return default; }
    internal static void Quantity_Color__ctor(void* a0, double a1, double a2, double a3, int a4) { }
    internal static double RealRandomNext(void* a0) { return default; }
    internal static void RealRandomReset(void* a0) { }
    /// <summary>
    /// Gives a null pointer in this stub, unlike Standard_Failure::GetMessageString, which returns
    /// the failure's message text.
    /// </summary>
    internal static sbyte* Standard_Failure__GetMessageString(void* a0) { return default; }
    /// <summary>
    /// Gives a null pointer in this stub, unlike Standard_Type::Name, which returns the type's
    /// name.
    /// </summary>
    internal static sbyte* Standard_Type__Name(void* a0) { return default; }
    /// <summary>
    /// Gives false in this stub even when both arguments are the same type, unlike
    /// Standard_Type::SubType, which is true for the type itself and for each of its ancestors.
    /// </summary>
    internal static bool Standard_Type__SubType(void* a0, void* a1) { return default; }
    /// <summary>
    /// Gives 0 in this stub whatever bounds were passed, unlike TColgp_Array1OfPnt::Length, which
    /// is Upper - Lower + 1, so bounds 1 and 4 give 4.
    /// </summary>
    internal static int TColgp_Array1OfPnt__Length(void* a0) { return default; }
    internal static void TColgp_Array1OfPnt__SetValue(void* a0, int a1, void* a2) { }
    internal static void TColgp_Array1OfPnt__Value(void* a0, void* a1, int a2) { }
    /// <summary>
    /// Ignores both bounds in this stub, unlike the real constructor, which allocates an array from
    /// the lower to the upper index.
    /// </summary>
    internal static void TColgp_Array1OfPnt__ctor(void* a0, int a1, int a2) { }
    internal static void TCollection_AsciiString__ctor(void* a0, void* a1) { }
    internal static void TCollection_ExtendedString__ctor(void* a0, void* a1) { }
    internal static void TopLoc_Location__Multiplied(void* a0, void* a1, void* a2) { }
    internal static void TopLoc_Location__Transformation(void* a0, void* a1) { }
    internal static void TopLoc_Location__ctor(void* a0) { }
    internal static void TopLoc_Location__ctor(void* a0, void* a1) { }
    internal static void ___CxxCallUnwindDelDtor(void* a0, void* a1) { }
    internal static void ___CxxCallUnwindDelDtor(Module1.DeleteHandler a0, void* a1) { }
    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> a0, void* a1) { }
    internal static void _app_exit_callback() { }
    internal static void _cexit() { }
    internal static void _exit_callback() { }
    internal static void aede(void* a0, int a1, void* a2) { }
    internal static void aeik(void* a0) { }
    internal static void aejd(void* a0, int a1, void* a2) { }
    internal static void aeot(void* a0, int a1, void* a2) { }
    internal static bool aepo() { return default; }
    internal static bool aepp() { return default; }
    internal static void aeps() { }
    internal static void aeqg(void* a0) { }
    internal static void aeqj() { }
    internal static void aeqw(object a0) { }
    internal static void aeqy() { }
    internal static void aero(void* a0) { }
    internal static void aerp(void* a0) { }
    internal static void* aerq(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void aerr(void* a0) { NativeMemory.Free(a0); }
    internal static int* aetd(void* a0) { return default; }
    internal static int* aete(void* a0) { return default; }
    internal static void aetf(void* a0, void* a1) { }
    internal static void aevm(void* a0) { }
    internal static void aevn(void* a0, void* a1) { }
    internal static void aevo(void* a0, void* a1) { }
    internal static void aevp(void* a0, int a1, void* a2) { }
    internal static void aevq(void* a0, int a1, void* a2) { }
    internal static void afej(void* a0, void* a1) { }
    internal static void agud(void* a0) { }
    internal static void aguh(void* a0) { }
    internal static void aguv(void* a0) { }
    internal static void aguw(void* a0, void* a1) { }
    internal static void agux(void* a0) { }
    internal static void aguy(void* a0, void* a1) { }
    internal static void agwj(void* a0) { }
    internal static void agwk(void* a0, void* a1) { }
    internal static void agxj(void* a0) { }
    internal static void agxk(void* a0, void* a1) { }
    internal static void agxl(void* a0) { }
    internal static void agxm(void* a0, void* a1) { }
    internal static void aiaz(void* a0, void* a1) { }
    internal static void aiba(void* a0, void* a1) { }
    internal static void aibb(void* a0, void* a1) { }
    internal static void aidk(void* a0) { }
    internal static Handle_Units_Quantity* aidp(void* a0, int a1) { return default; }
    internal static void aiel(void* a0) { }
    internal static Handle_Units_Token* aieq(void* a0, int a1) { return default; }
    internal static void aigh(void* a0) { }
    internal static Handle_Units_Unit* aigy(void* a0, int a1) { return default; }
    internal static void free(void* a0) { NativeMemory.Free(a0); }
    internal static void gp_Ax1__Direction(void* a0, void* a1) { }
    internal static void gp_Ax1__Location(void* a0, void* a1) { }
    internal static void gp_Ax1__ctor(void* a0, void* a1, void* a2) { }
    internal static void gp_Ax2__Direction(void* a0, void* a1) { }
    internal static void gp_Ax2__Location(void* a0, void* a1) { }
    internal static void gp_Ax2__SetDirection(void* a0, void* a1) { }
    internal static void gp_Ax2__SetLocation(void* a0, void* a1) { }
    internal static void gp_Ax2__SetXDirection(void* a0, void* a1) { }
    internal static void gp_Ax2__SetYDirection(void* a0, void* a1) { }
    internal static void gp_Ax2__Translated(void* a0, void* a1, void* a2) { }
    internal static void gp_Ax2__Translated(void* a0, void* a1, void* a2, void* a3) { }
    internal static void gp_Ax2__XDirection(void* a0, void* a1) { }
    internal static void gp_Ax2__YDirection(void* a0, void* a1) { }
    internal static void gp_Ax2__ctor(void* a0) { }
    internal static void gp_Ax2__ctor(void* a0, void* a1) { }
    internal static void gp_Ax2__ctor(void* a0, void* a1, void* a2) { }
    internal static void gp_Ax2__ctor(void* a0, void* a1, void* a2, void* a3) { }
    internal static bool gp_Ax3__Direct(void* a0) { return default; }
    internal static void gp_Ax3__Direction(void* a0, void* a1) { }
    internal static void gp_Ax3__Location(void* a0, void* a1) { }
    internal static void gp_Ax3__Rotated(void* a0, void* a1, void* a2, double a3) { }
    internal static void gp_Ax3__SetLocation(void* a0, void* a1) { }
    internal static void gp_Ax3__Translated(void* a0, void* a1, void* a2) { }
    internal static void gp_Ax3__Translated(void* a0, void* a1, void* a2, void* a3) { }
    internal static void gp_Ax3__XDirection(void* a0, void* a1) { }
    internal static void gp_Ax3__YDirection(void* a0, void* a1) { }
    internal static void gp_Ax3__YReverse(void* a0) { }
    internal static void gp_Ax3__ctor(void* a0) { }
    internal static void gp_Ax3__ctor(void* a0, void* a1) { }
    internal static void gp_Ax3__ctor(void* a0, void* a1, void* a2) { }
    internal static void gp_Ax3__ctor(void* a0, void* a1, void* a2, void* a3) { }
    internal static void gp_Circ__Position(void* a0, void* a1) { }
    internal static void gp_Circ__ctor(void* a0, void* a1, double a2) { }
    internal static double gp_Dir2d__Angle(void* a0, void* a1) { return default; }
    internal static void gp_Dir2d__ctor(void* a0, void* a1) { }
    internal static void gp_Dir2d__ctor(void* a0, double a1, double a2) { }
    /// <summary>
    /// Gives 0 in this stub, unlike gp_Dir::Angle, which returns the angle between the two
    /// directions, from 0 to pi.
    /// </summary>
    internal static double gp_Dir__Angle(void* a0, void* a1) { return default; }
    internal static void gp_Dir__Coord(void* a0, ref double a1, ref double a2, ref double a3) { }
    internal static void gp_Dir__Crossed(void* a0, void* a1, void* a2) { }
    internal static bool gp_Dir__IsEqual(void* a0, void* a1, double a2) { return default; }
    internal static bool gp_Dir__IsNormal(void* a0, void* a1, double a2) { return default; }
    internal static bool gp_Dir__IsOpposite(void* a0, void* a1, double a2) { return default; }
    internal static bool gp_Dir__IsParallel(void* a0, void* a1, double a2) { return default; }
    internal static void gp_Dir__Reverse(void* a0) { }
    internal static void gp_Dir__Reversed(void* a0, void* a1) { }
    internal static void gp_Dir__Rotate(void* a0, void* a1, double a2) { }
    internal static void gp_Dir__Rotated(void* a0, void* a1, void* a2, double a3) { }
    internal static void gp_Dir__SetCoord(void* a0, double a1, double a2, double a3) { }
    internal static void gp_Dir__SetX(void* a0, double a1) { }
    internal static void gp_Dir__SetY(void* a0, double a1) { }
    internal static void gp_Dir__SetZ(void* a0, double a1) { }
    internal static void gp_Dir__Transformed(void* a0, void* a1, void* a2) { }
    /// <summary>
    /// Gives 0 in this stub, as Y and Z do, unlike Open CASCADE, where every gp_Dir has unit length
    /// (the default is 0, 0, 1), so its three coordinates are never all zero.
    /// </summary>
    internal static double gp_Dir__X(void* a0) { return default; }
    internal static void gp_Dir__XYZ(void* a0, void* a1) { }
    internal static double gp_Dir__Y(void* a0) { return default; }
    internal static double gp_Dir__Z(void* a0) { return default; }
    internal static void gp_Dir__ctor(void* a0) { }
    internal static void gp_Dir__ctor(void* a0, void* a1) { }
    /// <summary>
    /// Does nothing in this stub, unlike the gp_Dir constructor, which normalizes the coordinates,
    /// so 3, 0, 4 gives 0.6, 0, 0.8, and throws Standard_ConstructionError when their norm is at or
    /// below gp::Resolution().
    /// </summary>
    internal static void gp_Dir__ctor(void* a0, double a1, double a2, double a3) { }
    internal static double gp_Lin__Angle(void* a0, void* a1) { return default; }
    internal static void gp_Lin__Direction(void* a0, void* a1) { }
    internal static double gp_Lin__Distance(void* a0, void* a1) { return default; }
    internal static void gp_Lin__Location(void* a0, void* a1) { }
    internal static void gp_Lin__Transformed(void* a0, void* a1, void* a2) { }
    internal static void gp_Lin__ctor(void* a0, void* a1, void* a2) { }
    internal static void gp_Pln__Axis(void* a0, void* a1) { }
    internal static double gp_Pln__Distance(void* a0, void* a1) { return default; }
    internal static void gp_Pln__Position(void* a0, void* a1) { }
    internal static void gp_Pln__ctor(void* a0, void* a1) { }
    internal static void gp_Pln__ctor(void* a0, void* a1, void* a2) { }
    internal static bool gp_Pnt2d__IsEqual(void* a0, void* a1, double a2) { return default; }
    internal static double gp_Pnt2d__X(void* a0) { return default; }
    internal static void gp_Pnt2d__XY(void* a0, void* a1) { }
    internal static double gp_Pnt2d__Y(void* a0) { return default; }
    internal static void gp_Pnt2d__ctor(void* a0, double a1, double a2) { }
    internal static void gp_Pnt2d__ctor(void* a0, void* a1) { }
    internal static void gp_Pnt__BaryCenter(void* a0, double a1, void* a2, double a3) { }
    /// <summary>
    /// Gives 0 in this stub, unlike gp_Pnt::Distance, which returns the Euclidean distance, so 0,
    /// 0, 0 and 3, 4, 0 give 5.
    /// </summary>
    internal static double gp_Pnt__Distance(void* a0, void* a1) { return default; }
    /// <summary>
    /// Gives false in this stub even for two identical points, unlike gp_Pnt::IsEqual, which is
    /// true when the points' distance is at most the tolerance.
    /// </summary>
    internal static bool gp_Pnt__IsEqual(void* a0, void* a1, double a2) { return default; }
    internal static void gp_Pnt__Rotate(void* a0, void* a1, double a2) { }
    internal static void gp_Pnt__Rotated(void* a0, void* a1, void* a2, double a3) { }
    internal static double gp_Pnt__SquareDistance(void* a0, void* a1) { return default; }
    internal static void gp_Pnt__Transformed(void* a0, void* a1, void* a2) { }
    internal static void gp_Pnt__Translated(void* a0, void* a1, void* a2) { }
    internal static void gp_Pnt__Translated(void* a0, void* a1, void* a2, void* a3) { }
    internal static double gp_Pnt__X(void* a0) { return default; }
    internal static void gp_Pnt__XYZ(void* a0, void* a1) { }
    internal static double gp_Pnt__Y(void* a0) { return default; }
    internal static double gp_Pnt__Z(void* a0) { return default; }
    internal static void gp_Pnt__ctor(void* a0) { }
    internal static void gp_Pnt__ctor(void* a0, double a1, double a2, double a3) { }
    internal static void gp_Pnt__ctor(void* a0, void* a1) { }
    internal static void gp_Sphere__ctor(void* a0, void* a1, double a2) { }
    internal static void gp_Trsf__SetDisplacement(void* a0, void* a1, void* a2) { }
    internal static void gp_Trsf__SetMirror(void* a0, void* a1) { }
    internal static void gp_Trsf__SetRotation(void* a0, void* a1, double a2) { }
    internal static void gp_Trsf__SetScale(void* a0, void* a1, double a2) { }
    internal static void gp_Trsf__SetTransformation(void* a0, void* a1, void* a2) { }
    internal static void gp_Trsf__SetTranslation(void* a0, void* a1) { }
    internal static void gp_Trsf__SetTranslation(void* a0, void* a1, void* a2) { }
    internal static void gp_Trsf__ctor(void* a0) { }
    internal static double gp_Vec2d__X(void* a0) { return default; }
    internal static double gp_Vec2d__Y(void* a0) { return default; }
    internal static void gp_Vec2d__ctor(void* a0, double a1, double a2) { }
    internal static void gp_Vec2d__ctor(void* a0, void* a1, void* a2) { }
    internal static void gp_Vec2d__ctor(void* a0, void* a1) { }
    internal static double gp_Vec__Angle(void* a0, void* a1) { return default; }
    internal static double gp_Vec__AngleWithRef(void* a0, void* a1, void* a2) { return default; }
    internal static void gp_Vec__CrossCrossed(void* a0, void* a1, void* a2, void* a3) { }
    internal static void gp_Vec__Crossed(void* a0, void* a1, void* a2) { }
    internal static double gp_Vec__Dot(void* a0, void* a1) { return default; }
    internal static bool gp_Vec__IsParallel(void* a0, void* a1, double a2) { return default; }
    /// <summary>
    /// Gives 0 in this stub, unlike gp_Vec::Magnitude, which returns the vector's length, so 3, 4,
    /// 0 gives 5.
    /// </summary>
    internal static double gp_Vec__Magnitude(void* a0) { return default; }
    internal static void gp_Vec__Multiplied(void* a0, void* a1, double a2) { }
    internal static void gp_Vec__Multiply(void* a0, double a1) { }
    internal static void gp_Vec__Normalized(void* a0, void* a1) { }
    internal static void gp_Vec__Reversed(void* a0, void* a1) { }
    internal static void gp_Vec__Scaled(void* a0, void* a1, double a2) { }
    internal static void gp_Vec__Subtracted(void* a0, void* a1, void* a2) { }
    internal static double gp_Vec__X(void* a0) { return default; }
    internal static void gp_Vec__XYZ(void* a0, void* a1) { }
    internal static double gp_Vec__Y(void* a0) { return default; }
    internal static double gp_Vec__Z(void* a0) { return default; }
    internal static void gp_Vec__ctor(void* a0) { }
    internal static void gp_Vec__ctor(void* a0, void* a1) { }
    internal static void gp_Vec__ctor(void* a0, double a1, double a2, double a3) { }
    internal static void gp_Vec__ctor(void* a0, void* a1, void* a2) { }
    internal static void gp_XYZ__Added(void* a0, void* a1, void* a2) { }
    internal static void gp_XYZ__Cross(void* a0, void* a1) { }
    internal static bool gp_XYZ__IsEqual(void* a0, void* a1, double a2) { return default; }
    internal static void gp_XYZ__Multiplied(void* a0, void* a1, double a2) { }
    internal static void gp_XYZ__Subtract(void* a0, void* a1) { }
    internal static void gp_XYZ__Subtracted(void* a0, void* a1, void* a2) { }
    internal static double gp_XYZ__X(void* a0) { return default; }
    internal static double gp_XYZ__Y(void* a0) { return default; }
    internal static double gp_XYZ__Z(void* a0) { return default; }
    internal static void gp_XYZ__ctor(void* a0, double a1, double a2, double a3) { }
    internal static void gp_XY__Added(void* a0, void* a1, void* a2) { }
    internal static void gp_XY__Multiplied(void* a0, void* a1, double a2) { }
    internal static void gp_XY__Subtracted(void* a0, void* a1, void* a2) { }
    internal static double gp_XY__X(void* a0) { return default; }
    internal static double gp_XY__Y(void* a0) { return default; }
    internal static void gp_XY__ctor(void* a0, double a1, double a2) { }
    internal static void gp__DX(void* a0) { }
    internal static void gp__DY(void* a0) { }
    internal static void gp__DZ(void* a0) { }
    internal static void gp__Origin(void* a0) { }
    internal static void gp__XOY(void* a0) { }
    internal static void* malloc(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* operator_new(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void ouo(void* a0) { NativeMemory.Free(a0); }
    internal static void Cxx_delete(void* a0) { NativeMemory.Free(a0); }
    internal static void DelHandle(void* a0) { NativeMemory.Free(a0); }
    internal static void DeleteHandle(void* a0) { NativeMemory.Free(a0); }
    internal static void DeleteNative(void* a0) { NativeMemory.Free(a0); }
    internal static void FreeMemory(void* a0) { NativeMemory.Free(a0); }
    internal static void FreeNative(void* a0) { NativeMemory.Free(a0); }
    internal static void OC_dealloc(void* a0) { NativeMemory.Free(a0); }
    internal static void operator_delete(void* a0) { NativeMemory.Free(a0); }
    internal static int __exit_list_size_app_domain;
    internal static uint __native_dllmain_reason;
    internal static delegate*<void>* __onexitbegin_app_domain;
    internal static void* __onexitend_app_domain;
    internal static Progress.State ong;
    internal static bool oni;
    internal static Progress.State onl;
    internal static Progress.State ono;
    internal static int onr;
    internal static int ont;
    internal static bool onv;
    internal static Progress.State onw;
    internal static bool onx;
    internal static bool ony;
    internal static bool ooh;
    internal static int oqf;
    internal static delegate*<void>* oqg;
    internal static void* oqh;
    internal static int oqi;
    internal static void* oqj;
}
