// Stand-in for the native side of VelreNex (no kernel behind it): the native functions part 017
// (VelreNex.DataExchange) calls, declared from their call sites. Allocation natives hand out zeroed
// memory (NativeMemory.Alloc), release natives free it (NativeMemory.Free); every other one does
// nothing and returns the default value.
internal unsafe partial class Module1
{
    internal static void* @new(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void AddHandleReference(void* a0) { }
    internal static void AddReference(void* a0) { }
    internal static void* Allocate(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* AllocateHandle(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* AllocateMemory(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* AllocateNative(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* AllocateNative(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void Array1OfColorDelete(void* a0) { NativeMemory.Free(a0); }
    internal static void Array1OfTextDisplayTemplateDelete(void* a0) { NativeMemory.Free(a0); }
    internal static void Array1OfTextFontDefDelete(void* a0) { NativeMemory.Free(a0); }
    internal static void Assign(void* a0, void* a1) { }
    internal static void AssignCurveElementSectionDefinitionSequence(void* a0, void* a1) { }
    internal static void AssignTool(void* a0, void* a1) { }
    internal static void BeginHandleScope(void* a0) { }
    internal static void BeginScope(void* a0) { }
    internal static void* CreateHandle(ulong a0) { return default; }
    internal static void Deallocate(void* a0) { }
    internal static void Delete(void* a0) { NativeMemory.Free(a0); }
    internal static void DeleteHandle(void* a0) { NativeMemory.Free(a0); }
    internal static void DeleteNative(void* a0) { NativeMemory.Free(a0); }
    internal static void DestroyHandle(void* a0) { NativeMemory.Free(a0); }
    internal static void Dispose(void* a0) { }
    internal static void* EncodePointer(void* a0) { return default; }
    internal static void FreeNative(void* a0) { NativeMemory.Free(a0); }
    internal static void* HandleAlloc(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void HandleBeginScope(void* a0) { }
    internal static void HandleDestructor(void* a0) { NativeMemory.Free(a0); }
    internal static void HandleIncrementCount(void* a0) { }
    internal static void Handle_Standard_Transient_Assign(void* a0, void* a1) { }
    internal static void Handle_Standard_Transient_AssignObjTo1(void* a0, void* a1) { }
    internal static void Handle_Standard_Transient_BeginScope(void* a0) { }
    internal static void Handle_Standard_Transient_Destroy(void* a0) { NativeMemory.Free(a0); }
    internal static void Handle_Standard_Transient_EndScope(void* a0) { }
    internal static void Handle_Standard_Transient_IncrementRefCounter(void* a0) { }
    internal static void IGESData_IGESEntity_Destruct(void* a0) { }
    internal static void IncrementCounter(void* a0) { }
    internal static void IncrementHandleReference(void* a0) { }
    internal static void InitializeBaseSequence(void* a0) { }
    internal static void* Malloc(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* NativeAlloc(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void NativeDelete(void* a0) { NativeMemory.Free(a0); }
    internal static void* New(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void OP_IncRef(void* a0) { }
    internal static void OcctShell_StepGeom_Conic_delete(void* a0) { NativeMemory.Free(a0); }
    internal static void OperatorDelete(void* a0) { NativeMemory.Free(a0); }
    internal static void* OperatorNew(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* OperatorNew(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* StandardAllocate(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static bool StandardBooleanToBoolean(uint a0) { return a0 != 0; }
    internal static void StandardFree(void* a0) { NativeMemory.Free(a0); }
    internal static void Standard_Transient_Destruct(void* a0) { }
    internal static void Standard_Transient_freeAddress(void* a0) { NativeMemory.Free(a0); }
    internal static void* Standard_Transient_newAddress(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void StepGeom_Array1OfTrimmingSelect_destroy_intptr(void* a0) { NativeMemory.Free(a0); }
    internal static void StepGeom_Array2OfCartesianPoint_delete_intptr(void* a0) { NativeMemory.Free(a0); }
    internal static void StepGeom_Array2OfSurfacePatch_delete_intptr(void* a0) { NativeMemory.Free(a0); }
    internal static void StepGeom_BSplineCurve_delete(void* a0) { NativeMemory.Free(a0); }
    internal static void TransientHandle_Assign(void* a0, void* a1) { }
    internal static void TransientHandle_BeginScope(void* a0) { }
    internal static void TransientHandle_EndScope(void* a0) { }
    internal static void* __CxxAlloc(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void __ExceptionPtrCopy(void* a0, void* a1) { }
    internal static void ___CxxCallUnwindDelDtor(void* a0, void* a1) { }
    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> a0, void* a1) { }
    internal static void __delDtor(void* a0) { NativeMemory.Free(a0); }
    /// <summary>
    /// This stub's _hypot always returns 0.0. The C runtime's _hypot returns sqrt(a0*a0 + a1*a1),
    /// so for 3 and 4 the C one gives 5 and this stub gives 0.
    /// </summary>
    internal static double _hypot(double a0, double a1) { return default; }
    internal static std.ca* avqt(void* a0, void* a1, ulong a2) { return default; }
    internal static void avqv(void* a0, bool a1, ulong a2) { }
    internal static void avrf(void* a0, bool a1, ulong a2) { }
    internal static void baqg(void* a0) { }
    internal static void bbgk(void* a0) { }
    internal static void bbgt(void* a0) { }
    internal static void bbhg(void* a0) { }
    internal static void bbjo(void* a0) { }
    internal static void beej(void* a0) { }
    internal static void besi(void* a0) { }
    internal static void beth(void* a0) { }
    internal static void blgv(void* a0, int a1) { }
    internal static void blju(void* a0, int a1) { }
    internal static void bysj(void* a0) { }
    internal static void bytg(void* a0) { }
    internal static void byuc(void* a0) { }
    internal static void byuy(void* a0) { }
    internal static void byvu(void* a0) { }
    internal static void bywq(void* a0) { }
    internal static void byxm(void* a0) { }
    internal static void byyi(void* a0) { }
    internal static void byze(void* a0) { }
    internal static void bzaa(void* a0) { }
    internal static void bzpy(void* a0) { }
    internal static void bzyr(void* a0) { }
    internal static void bzzn(void* a0) { }
    internal static void cDeclaref(void* a0) { }
    internal static void cDelete(void* a0) { NativeMemory.Free(a0); }
    internal static void caaj(void* a0) { }
    internal static void cabf(void* a0) { }
    internal static void cacb(void* a0) { }
    internal static void cacx(void* a0) { }
    internal static void cadt(void* a0) { }
    internal static void caep(void* a0) { }
    internal static void cafl(void* a0) { }
    internal static void cagh(void* a0) { }
    internal static void cahd(void* a0) { }
    internal static void cahz(void* a0) { }
    internal static void caiv(void* a0) { }
    internal static void cajr(void* a0) { }
    internal static void cakn(void* a0) { }
    internal static void calj(void* a0) { }
    internal static void camf(void* a0) { }
    internal static void cbsq(void* a0) { }
    internal static void cbto(void* a0) { }
    internal static void cbum(void* a0) { }
    internal static void cbvk(void* a0) { }
    internal static void cbwi(void* a0) { }
    internal static void cbxh(void* a0) { }
    internal static void cbyf(void* a0) { }
    internal static void cbzd(void* a0) { }
    internal static void ccac(void* a0) { }
    internal static void ccba(void* a0) { }
    internal static void cedz(void* a0) { }
    internal static void ceuj(void* a0) { }
    internal static void ceul(void* a0) { }
    internal static void cfkm(void* a0) { }
    internal static void cfme(void* a0) { }
    internal static void cfxg(void* a0) { }
    internal static void cfzj(void* a0) { }
    internal static void cgoo(void* a0) { }
    internal static void cgpn(void* a0) { }
    internal static void cgqm(void* a0) { }
    internal static void cgrl(void* a0) { }
    internal static void cgsj(void* a0) { }
    internal static void cgtf(void* a0) { }
    internal static void cguh(void* a0) { }
    internal static void cgvc(void* a0) { }
    internal static void chxz(void* a0) { }
    internal static void chyy(void* a0) { }
    internal static void chzw(void* a0) { }
    internal static void ciaw(void* a0) { }
    internal static void cibu(void* a0) { }
    internal static void cicq(void* a0) { }
    internal static void cidm(void* a0) { }
    internal static void ciic(void* a0) { }
    internal static void cijo(void* a0) { }
    internal static void cile(void* a0) { }
    internal static void cisd(void* a0) { }
    internal static void ciut(void* a0) { }
    internal static void cjau(void* a0) { }
    internal static void cjmd(void* a0) { }
    internal static void ckic(void* a0) { }
    internal static void ckja(void* a0) { }
    internal static void ckjy(void* a0) { }
    internal static void ckpm(void* a0) { }
    internal static void ckzl(void* a0) { }
    internal static void clat(void* a0) { }
    internal static void cljc(void* a0) { }
    internal static void cmao(void* a0) { }
    internal static void cmbm(void* a0) { }
    internal static void cmck(void* a0) { }
    internal static void cmdi(void* a0) { }
    internal static void cmeg(void* a0) { }
    internal static void cmfe(void* a0) { }
    internal static void cmga(void* a0) { }
    internal static void cmgy(void* a0) { }
    internal static void cmhw(void* a0) { }
    internal static void cmis(void* a0) { }
    internal static void cmkd(void* a0) { }
    internal static void cmrm(void* a0) { }
    internal static void cpkv(void* a0) { }
    internal static void cpnl(void* a0) { }
    internal static void cpok(void* a0) { }
    internal static void cppl(void* a0) { }
    internal static void cpqj(void* a0) { }
    internal static void cprf(void* a0) { }
    internal static void cpsb(void* a0) { }
    internal static void cpsx(void* a0) { }
    internal static void cptv(void* a0) { }
    internal static void cpur(void* a0) { }
    internal static void cpvn(void* a0) { }
    internal static void cpwj(void* a0) { }
    internal static void csas(void* a0) { }
    internal static void cszc(void* a0, int a1, void* a2) { }
    internal static void cszu(void* a0, int a1, void* a2) { }
    internal static void ctim(void* a0) { }
    internal static void cwld(System.EventHandler a0) { }
    internal static void cwlm() { }
    internal static void cwml(void* a0, string a1) { }
    internal static void cwmp(object a0) { }
    internal static void cwms() { }
    internal static bool cwmt() { return default; }
    internal static void cwmw() { }
    internal static void cwmx() { }
    internal static bool cwna() { return default; }
    internal static System.ModuleHandle cwnc() { return default; }
    internal static void cwnf(void* a0, void* a1) { }
    internal static void cwnh(void* a0, void* a1) { }
    internal static void cwni(void* a0) { }
    internal static void cwnl(void* a0, int a1) { }
    internal static void cwno(void* a0, void* a1) { }
    internal static void cwnp(void* a0) { }
    internal static void cwnq(void* a0) { }
    internal static void cwnr(void* a0, int a1) { }
    internal static void* cwns(System.UIntPtr a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* cwns(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* cwns(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void cwnt(void* a0) { NativeMemory.Free(a0); }
    internal static void cwnv(void* a0, int a1) { }
    internal static void cwnw(void* a0, void* a1) { }
    internal static void cwny(void* a0) { }
    internal static void cwoc(void* a0) { }
    internal static void cwod() { }
    internal static void cwog(void* a0, void* a1) { }
    internal static void cwoh(void* a0) { }
    internal static void cwoi(void* a0, int a1) { }
    internal static void cwoj(void* a0, void* a1) { }
    internal static void* cwzt(long a0) { return default; }
    internal static void cxlc(void* a0, void* a1) { }
    internal static void cxld(void* a0, void* a1) { }
    internal static void cxle(void* a0, int a1, void* a2) { }
    internal static void cxlf(void* a0, int a1, void* a2) { }
    internal static int* cydt(void* a0) { return default; }
    internal static void cydu(void* a0, int a1) { }
    internal static int* cyuh(long a0) { return default; }
    internal static void dcje(void* a0) { }
    internal static void ddxb(void* a0, void* a1) { }
    internal static void ddxm(void* a0, void* a1) { }
    internal static void delete(void* a0) { NativeMemory.Free(a0); }
    internal static void deuq(void* a0, void* a1) { }
    internal static void deur(void* a0, void* a1) { }
    internal static void dexf(void* a0, void* a1) { }
    internal static void dexg(void* a0, void* a1) { }
    internal static void dgbv(void* a0, void* a1) { }
    internal static void dgbw(void* a0, void* a1) { }
    internal static void dgbz(void* a0, void* a1) { }
    internal static void dgpo(void* a0) { }
    internal static void dgpr(void* a0) { }
    internal static void dgpu(void* a0) { }
    internal static void dgrp(void* a0) { }
    internal static void dgsc(void* a0) { }
    internal static void dgsp(void* a0) { }
    internal static void dgsz(void* a0) { }
    internal static void dgvf(void* a0) { }
    internal static void dgvj(void* a0) { }
    internal static void dhnk(void* a0) { }
    internal static void dhnl(void* a0, void* a1) { }
    internal static void dhnm(void* a0) { }
    internal static void dhnn(void* a0, void* a1) { }
    internal static void* dims(void* a0) { return default; }
    internal static void dimv(void* a0) { }
    internal static void dimw(void* a0) { }
    internal static void dinh(void* a0) { }
    internal static void dini(void* a0, void* a1) { }
    internal static double* diol(void* a0) { return default; }
    internal static void disk(void* a0) { }
    internal static void disl(void* a0, void* a1) { }
    internal static void disz(void* a0) { }
    internal static void dita(void* a0, void* a1) { }
    internal static void ditv(void* a0, int a1) { }
    internal static Handle_Transfer_Binder* dizx(void* a0, int a1) { return default; }
    internal static Handle_Transfer_Finder* djad(void* a0, int a1) { return default; }
    internal static Handle_Transfer_Binder* djbs(void* a0, int a1) { return default; }
    internal static Handle_Transfer_Binder* djch(void* a0, int a1) { return default; }
    internal static void djeu(void* a0, Vrml_VertexOrdering a1, Vrml_ShapeType a2, Vrml_FaceType a3, double a4) { }
    internal static void djig(void* a0, Vrml_ConeParts a1, double a2, double a3) { }
    internal static void djir(void* a0, double a1, double a2, double a3) { }
    internal static void djiz(void* a0, Vrml_CylinderParts a1, double a2, double a3) { }
    internal static void djjr(void* a0, double a1, Vrml_FontStyleFamily a2, Vrml_FontStyleStyle a3) { }
    internal static void djpc(void* a0, double a1) { }
    internal static void djwa(void* a0) { }
    internal static void dkbl(void* a0, void* a1) { }
    internal static void dkej(void* a0, void* a1) { }
    internal static void dkku(void* a0, void* a1) { }
    internal static void free_(void* a0) { NativeMemory.Free(a0); }
    /// <summary>
    /// Failure behaves differently from C. NativeMemory.Alloc throws OutOfMemoryException when it
    /// cannot get the block, whereas C malloc returns a null pointer for the caller to test.
    /// </summary>
    internal static void* malloc(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    /// <summary>
    /// This stub moves no bytes and returns null. C memcpy copies a2 bytes from a1 to a0 and
    /// returns a0, so after this stub the destination still holds its earlier contents and the
    /// returned pointer is null.
    /// </summary>
    internal static void* memcpy(void* a0, void* a1, ulong a2) { return default; }
    /// <summary>
    /// This stub copies nothing and returns null. C memmove copies a2 bytes from a1 to a0, even
    /// when the two regions overlap, and returns a0.
    /// </summary>
    internal static void* memmove(void* a0, void* a1, ulong a2) { return default; }
    internal static void new_opencascade_StepGeom_BSplineSurface_delete(void* a0) { NativeMemory.Free(a0); }
    internal static void new_opencascade_StepGeom_CartesianTransformationOperator_delete(void* a0) { NativeMemory.Free(a0); }
    internal static void new_opencascade_StepGeom_CompositeCurve_delete(void* a0) { NativeMemory.Free(a0); }
    internal static void new_opencascade_StepGeom_ElementarySurface_delete(void* a0) { NativeMemory.Free(a0); }
    internal static void new_opencascade_StepRepr_RepresentationContext_delete(void* a0) { NativeMemory.Free(a0); }
    internal static void operator_delete(void* a0) { NativeMemory.Free(a0); }
    internal static void* operator_new(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    /// <summary>
    /// This stub always returns 0. C strlen counts the bytes before the first zero byte, so for
    /// "abc" it gives 3; code that sizes buffers or loops from this result sees an empty string
    /// here.
    /// </summary>
    internal static ulong strlen(void* a0) { return default; }
}
