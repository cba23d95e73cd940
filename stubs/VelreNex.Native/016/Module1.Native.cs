// Stand-in for the native side of VelreNex (no kernel behind it): the native functions this assembly
// calls, declared from their call sites. Allocation natives hand out zeroed memory (NativeMemory.Alloc),
// release natives free it (NativeMemory.Free); every other one does nothing and returns the default value.
internal static unsafe partial class Module1
{
    internal static void* Allocate(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void BeginScope(void* a0) { }
    internal static void Delete(void* a0) { NativeMemory.Free(a0); }
    internal static void HandleBeginScope(void* a0) { }
    internal static void Handle_Standard_Transient_BeginScope(void* a0) { }
    internal static void* New(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void OperatorDelete(void* a0) { NativeMemory.Free(a0); }
    internal static void* OperatorNew(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static bool StandardBooleanToBoolean(uint a0) { return default; }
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
    internal static void* agch(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* agch(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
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
