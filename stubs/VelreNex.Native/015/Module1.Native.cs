// Stand-in for the native side of VelreNex (no kernel behind it): the native functions this assembly
// calls, declared from their call sites. Allocation natives hand out zeroed memory (NativeMemory.Alloc),
// release natives free it (NativeMemory.Free); every other one does nothing and returns the default value.
internal unsafe partial class Module1
{
    internal static void AddHandleReference(void* a0) { }
    internal static void AddReference(void* a0) { }
    internal static void* AllocHandle(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* AllocateMemory(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* AllocateNative(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void BeginHandleScope(void* a0) { }
    internal static void BeginScope(void* a0) { }
    internal static void Cxx_Handle_TColStd_DataMapNodeOfDataMapOfAsciiStringInteger_IncrementRefCounter(void* a0) { }
    internal static void Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerInteger_IncrementRefCounter(void* a0) { }
    internal static void Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger_IncrementRefCounter(void* a0) { }
    internal static void Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerReal_IncrementRefCounter(void* a0) { }
    internal static void Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerTransient_IncrementRefCounter(void* a0) { }
    internal static void Cxx_Handle_TColStd_DataMapNodeOfDataMapOfStringInteger_IncrementRefCounter(void* a0) { }
    internal static void* Cxx_new(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void Delete(void* a0) { NativeMemory.Free(a0); }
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
    internal static void OC_Handle_Standard_Transient_DownCast(void* a0) { }
    internal static int* OC_TColStd_ListIteratorOfListOfInteger_Value_TColStd_ListIteratorOfListOfIntegerRef(void* a0) { return default; }
    internal static double* OC_TColStd_ListIteratorOfListOfReal_Value_TColStd_ListIteratorOfListOfRealRef(void* a0) { return default; }
    internal static double* OC_TColStd_ListOfReal_First_TColStd_ListOfRealRef(void* a0) { return default; }
    internal static double* OC_TColStd_ListOfReal_Last_TColStd_ListOfRealRef(void* a0) { return default; }
    internal static void* OC_alloc(System.UIntPtr a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void OperatorDelete(void* a0) { NativeMemory.Free(a0); }
    internal static void* OperatorNew(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* OperatorNew(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static double RealRandomNext(void* a0) { return default; }
    internal static void RealRandomReset(void* a0) { }
    internal static sbyte* Standard_Failure__GetMessageString(void* a0) { return default; }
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
