// Stand-in for the native side of part 018 (VelreNex.ApplicationFramework): the native functions its
// wrappers call, under the names they use. No kernel behind them: allocation and release work through
// NativeMemory, the C++ unwind helper runs the deleter it is given, the two Standard_Boolean converters
// convert; everything else does nothing and returns the default value.
internal unsafe partial class Module1
{
    internal static void AddHandleReference(global::Handle_Standard_Transient* a0) { }
    internal static void AddRef(global::Handle_Standard_Transient* a0) { }
    /// <summary>
    /// Each function here that hands out memory goes through NativeMemory.Alloc, so, unlike C
    /// malloc or C++ operator new, the block always comes back zero-filled, a size of 0 still gives
    /// a distinct one-byte block, and running out of memory throws OutOfMemoryException from
    /// Marshal.AllocHGlobal rather than returning null or throwing std::bad_alloc.
    /// </summary>
    internal static void* AllocMemory(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* AllocateHandle(long a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* AllocateMemory(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* AllocateNative(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void BeginScope(global::Handle_Standard_Transient* a0) { }
    internal static uint BooleanToStandardBoolean(bool b) { return b ? 1u : 0u; }
    internal static void DBC_BaseArray_Unlock(global::DBC_BaseArray* a0) { }
    internal static void DBC_VArrayOfCharacter_Assign(global::DBC_VArrayOfCharacter* a0, global::DBC_VArrayOfCharacter* a1) { }
    internal static void DBC_VArrayOfCharacter_Resize(global::DBC_VArrayOfCharacter* a0, int a1) { }
    internal static sbyte* DBC_VArrayOfCharacter_Value(global::DBC_VArrayOfCharacter* a0, int a1) { return default; }
    internal static void DBC_VArrayOfExtCharacter_Assign(global::DBC_VArrayOfExtCharacter* a0, global::DBC_VArrayOfExtCharacter* a1) { }
    internal static void DBC_VArrayOfExtCharacter_Resize(global::DBC_VArrayOfExtCharacter* a0, int a1) { }
    internal static short* DBC_VArrayOfExtCharacter_Value(global::DBC_VArrayOfExtCharacter* a0, int a1) { return default; }
    internal static void DBC_VArrayOfInteger_Assign(global::DBC_VArrayOfInteger* a0, global::DBC_VArrayOfInteger* a1) { }
    internal static void DBC_VArrayOfInteger_Resize(global::DBC_VArrayOfInteger* a0, int a1) { }
    internal static int* DBC_VArrayOfInteger_Value(global::DBC_VArrayOfInteger* a0, int a1) { return default; }
    internal static void DBC_VArrayOfReal_Assign(global::DBC_VArrayOfReal* a0, global::DBC_VArrayOfReal* a1) { }
    internal static void DBC_VArrayOfReal_Resize(global::DBC_VArrayOfReal* a0, int a1) { }
    internal static double* DBC_VArrayOfReal_Value(global::DBC_VArrayOfReal* a0, int a1) { return default; }
    /// <summary>
    /// Each function here that releases memory goes through NativeMemory.Free, so, unlike C free or
    /// C++ delete, a pointer this heap did not hand out, or one already released, is silently
    /// ignored instead of being undefined behaviour.
    /// </summary>
    internal static void DeleteHandle(void* a0) { NativeMemory.Free((void*)a0); }
    internal static void DeleteMemory(void* p) { NativeMemory.Free(p); }
    internal static void Free(void* a0) { NativeMemory.Free((void*)a0); }
    internal static void HandleBeginScope(global::Handle_Standard_Transient* a0) { }
    internal static void Handle_Standard_Transient_BeginScope(global::Handle_Standard_Transient* a0) { }
    internal static void Handle_Standard_Transient_BeginScope(global::NativeModuleTypes018.Handle_Standard_Transient* a0) { }
    internal static void Handle_Standard_Transient_IncrementRefCounter(global::Handle_Standard_Transient* a0) { }
    internal static void IncrementRefCounter(global::Handle_Standard_Transient* a0) { }
    internal static byte* ListIteratorOfListOfByteValue(global::TDataStd_ListIteratorOfListOfByte* a0) { return default; }
    internal static global::NativeModuleTypes018.MDF_ARDriverSequence* MDF_ARDriverSequence_Assign(global::NativeModuleTypes018.MDF_ARDriverSequence* a0, global::NativeModuleTypes018.MDF_ARDriverSequence* a1) { return default; }
    internal static void MDF_ARDriverSequence_Clear(global::NativeModuleTypes018.MDF_ARDriverSequence* a0) { }
    internal static void MDF_ARDriverSequence_Remove(global::NativeModuleTypes018.MDF_ARDriverSequence* a0, int a1) { }
    internal static void MDF_ARDriverSequence_Remove1(global::NativeModuleTypes018.MDF_ARDriverSequence* a0, int a1, int a2) { }
    internal static global::NativeModuleTypes018.MDF_TypeARDriverMap* MDF_ARDriverTable_GetDrivers(long a0, int a1) { return default; }
    internal static void MDF_ARDriver_WriteMessage(long a0, global::TCollection_ExtendedString* a1) { }
    internal static void* MDF_ASDriverHSequence_ChangeSequence(global::NativeModuleTypes018.Handle_MDF_ASDriverHSequence* a0) { return default; }
    internal static void MDF_ASDriverHSequence_Clear(global::NativeModuleTypes018.Handle_MDF_ASDriverHSequence* a0) { }
    internal static void MDF_ASDriverHSequence_Exchange(global::NativeModuleTypes018.Handle_MDF_ASDriverHSequence* a0, int a1, int a2) { }
    internal static void MDF_ASDriverHSequence_Remove(global::NativeModuleTypes018.Handle_MDF_ASDriverHSequence* a0, int a1, int a2) { }
    internal static void MDF_ASDriverHSequence_Remove_2(global::NativeModuleTypes018.Handle_MDF_ASDriverHSequence* a0, int a1) { }
    internal static void MDF_ASDriverHSequence_Reverse(global::NativeModuleTypes018.Handle_MDF_ASDriverHSequence* a0) { }
    internal static void* MDF_ASDriverHSequence_Sequence(global::NativeModuleTypes018.Handle_MDF_ASDriverHSequence* a0) { return default; }
    internal static global::NativeModuleTypes018.MDF_TypeASDriverMap* MDF_ASDriverTable_GetDrivers(long a0, int a1) { return default; }
    internal static void MDF_ASDriver_WriteMessage(long a0, global::TCollection_ExtendedString* a1) { }
    internal static global::PTColStd_PersistentTransientMap* MDF_RRelocationTable_AttributeTable(long a0) { return default; }
    internal static uint MDF_RRelocationTable_IsSelfRelocation(long a0) { return default; }
    internal static global::PTColStd_PersistentTransientMap* MDF_RRelocationTable_OtherTable(long a0) { return default; }
    internal static void MDF_RRelocationTable_SetSelfRelocation(long a0, uint a1) { }
    internal static global::PTColStd_TransientPersistentMap* MDF_SRelocationTable_AttributeTable(long a0) { return default; }
    internal static uint MDF_SRelocationTable_IsSelfRelocation(long a0) { return default; }
    internal static global::PTColStd_TransientPersistentMap* MDF_SRelocationTable_OtherTable(long a0) { return default; }
    internal static void MDF_SRelocationTable_SetSelfRelocation(long a0, uint a1) { }
    internal static global::NativeModuleTypes018.MDF_TypeARDriverMap* MDF_TypeARDriverMap_Assign(global::NativeModuleTypes018.MDF_TypeARDriverMap* a0, global::NativeModuleTypes018.MDF_TypeARDriverMap* a1) { return default; }
    internal static void MDF_TypeARDriverMap_Clear(global::NativeModuleTypes018.MDF_TypeARDriverMap* a0) { }
    internal static void MDF_TypeARDriverMap_ReSize(global::NativeModuleTypes018.MDF_TypeARDriverMap* a0, int a1) { }
    internal static global::TDataStd_RealEnum MDataStd_IntegerToRealDimension(int a0) { return default; }
    internal static int MDataStd_RealDimensionToInteger(global::TDataStd_RealEnum a0) { return default; }
    internal static void* NativeNew(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void OCRegisterObject(global::Handle_Standard_Transient* a0) { }
    internal static void OC_delete(void* p) { NativeMemory.Free(p); }
    internal static void* OC_new(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void OperatorDelete(void* a0) { NativeMemory.Free((void*)a0); }
    internal static void* OperatorNew(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* OperatorNew(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void PDF_FieldOfHAttributeArray1_Assign(global::NativeModuleTypes018.PDF_FieldOfHAttributeArray1* a0, global::NativeModuleTypes018.PDF_FieldOfHAttributeArray1* a1) { }
    internal static void PDF_FieldOfHAttributeArray1_Resize(global::NativeModuleTypes018.PDF_FieldOfHAttributeArray1* a0, int a1) { }
    internal static void PDataStd_FieldOfHArray1OfByte_Assign(global::NativeModuleTypes018.PDataStd_FieldOfHArray1OfByte* a0, global::NativeModuleTypes018.PDataStd_FieldOfHArray1OfByte* a1) { }
    internal static void PDataStd_FieldOfHArray1OfByte_Resize(global::NativeModuleTypes018.PDataStd_FieldOfHArray1OfByte* a0, int a1) { }
    internal static byte* PDataStd_FieldOfHArray1OfByte_Value(global::NativeModuleTypes018.PDataStd_FieldOfHArray1OfByte* a0, int a1) { return default; }
    internal static void PDataStd_FieldOfHArray1OfHArray1OfInteger_Assign(global::NativeModuleTypes018.PDataStd_FieldOfHArray1OfHArray1OfInteger* a0, global::NativeModuleTypes018.PDataStd_FieldOfHArray1OfHArray1OfInteger* a1) { }
    internal static void PDataStd_FieldOfHArray1OfHArray1OfInteger_Resize(global::NativeModuleTypes018.PDataStd_FieldOfHArray1OfHArray1OfInteger* a0, int a1) { }
    internal static void PDataStd_FieldOfHArray1OfHArray1OfReal_Assign(global::NativeModuleTypes018.PDataStd_FieldOfHArray1OfHArray1OfReal* a0, global::NativeModuleTypes018.PDataStd_FieldOfHArray1OfHArray1OfReal* a1) { }
    internal static void PDataStd_FieldOfHArray1OfHArray1OfReal_Resize(global::NativeModuleTypes018.PDataStd_FieldOfHArray1OfHArray1OfReal* a0, int a1) { }
    internal static void PDataStd_FieldOfHArray1OfHAsciiString_Assign(global::NativeModuleTypes018.PDataStd_FieldOfHArray1OfHAsciiString* a0, global::NativeModuleTypes018.PDataStd_FieldOfHArray1OfHAsciiString* a1) { }
    internal static void PDataStd_FieldOfHArray1OfHAsciiString_Resize(global::NativeModuleTypes018.PDataStd_FieldOfHArray1OfHAsciiString* a0, int a1) { }
    internal static void PNaming_FieldOfHArray1OfNamedShape_Assign(global::PNaming_FieldOfHArray1OfNamedShape* a0, global::PNaming_FieldOfHArray1OfNamedShape* a1) { }
    internal static void PNaming_FieldOfHArray1OfNamedShape_Resize(global::PNaming_FieldOfHArray1OfNamedShape* a0, int a1) { }
    internal static float PShort_HArray1OfShortReal_Value(long a0, int a1) { return default; }
    internal static float PShort_HArray2OfShortReal_Value(long a0, int a1, int a2) { return default; }
    internal static void PShort_HSequenceOfShortReal_Clear(long a0) { }
    internal static void PShort_HSequenceOfShortReal_Exchange(long a0, int a1, int a2) { }
    internal static float PShort_HSequenceOfShortReal_First(long a0) { return default; }
    internal static uint PShort_HSequenceOfShortReal_IsEmpty(long a0) { return default; }
    internal static float PShort_HSequenceOfShortReal_Last(long a0) { return default; }
    internal static int PShort_HSequenceOfShortReal_Length(long a0) { return default; }
    internal static void PShort_HSequenceOfShortReal_Remove(long a0, int a1) { }
    internal static void PShort_HSequenceOfShortReal_Remove(long a0, int a1, int a2) { }
    internal static void PShort_HSequenceOfShortReal_Reverse(long a0) { }
    internal static float PShort_HSequenceOfShortReal_Value(long a0, int a1) { return default; }
    internal static float PShort_SeqNodeOfHSequenceOfShortReal_Value(long a0) { return default; }
    internal static void PTColStd_DataMapIteratorOfPersistentTransientMap_Initialize(global::PTColStd_DataMapIteratorOfPersistentTransientMap* a0, global::PTColStd_PersistentTransientMap* a1) { }
    internal static void PTColStd_DataMapIteratorOfTransientPersistentMap_Initialize(global::PTColStd_DataMapIteratorOfTransientPersistentMap* a0, global::PTColStd_TransientPersistentMap* a1) { }
    internal static void PTColStd_DataMapNodeOfPersistentTransientMap_IncrementCount(global::Handle_Standard_Transient* a0) { }
    internal static void PTColStd_DoubleMapIteratorOfDoubleMapOfTransientPersistent_Initialize(global::PTColStd_DoubleMapIteratorOfDoubleMapOfTransientPersistent* a0, global::PTColStd_DoubleMapOfTransientPersistent* a1) { }
    internal static void* PTColStd_DoubleMapOfTransientPersistent_Assign(global::PTColStd_DoubleMapOfTransientPersistent* a0, global::PTColStd_DoubleMapOfTransientPersistent* a1) { return default; }
    internal static void PTColStd_DoubleMapOfTransientPersistent_Clear(global::PTColStd_DoubleMapOfTransientPersistent* a0) { }
    internal static void PTColStd_DoubleMapOfTransientPersistent_ReSize(global::PTColStd_DoubleMapOfTransientPersistent* a0, int a1) { }
    internal static global::PTColStd_PersistentTransientMap* PTColStd_PersistentTransientMap_Assign(global::PTColStd_PersistentTransientMap* a0, global::PTColStd_PersistentTransientMap* a1) { return default; }
    internal static void PTColStd_PersistentTransientMap_Clear(global::PTColStd_PersistentTransientMap* a0) { }
    internal static void PTColStd_PersistentTransientMap_ReSize(global::PTColStd_PersistentTransientMap* a0, int a1) { }
    internal static global::PTColStd_TransientPersistentMap* PTColStd_TransientPersistentMap_Assign(global::PTColStd_TransientPersistentMap* a0, global::PTColStd_TransientPersistentMap* a1) { return default; }
    internal static void PTColStd_TransientPersistentMap_Clear(global::PTColStd_TransientPersistentMap* a0) { }
    internal static void PTColStd_TransientPersistentMap_ReSize(global::PTColStd_TransientPersistentMap* a0, int a1) { }
    internal static bool StandardBooleanToBoolean(uint b) { return b != 0; }
    internal static void TCollection_BaseSequence_Append(global::NativeModuleTypes018.TCollection_BaseSequence* a0, global::NativeModuleTypes018.TCollection_BaseSequence* a1) { }
    internal static void TCollection_BaseSequence_InsertAfter(global::NativeModuleTypes018.TCollection_BaseSequence* a0, int a1, global::NativeModuleTypes018.TCollection_BaseSequence* a2) { }
    internal static void TCollection_BaseSequence_Prepend(global::NativeModuleTypes018.TCollection_BaseSequence* a0, global::NativeModuleTypes018.TCollection_BaseSequence* a1) { }
    internal static void TCollection_BaseSequence_Split(global::NativeModuleTypes018.TCollection_BaseSequence* a0, int a1, global::NativeModuleTypes018.TCollection_BaseSequence* a2) { }
    internal static void __CxxCallUnwindDelDtor(delegate*<void*, void> dtor, void* p) { dtor(p); }
    internal static void __OCCleanUp__() { }
    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> dtor, void* p) { dtor(p); }
    internal static void aavn(void* p) { NativeMemory.Free(p); }
    internal static void aawt(void* p) { NativeMemory.Free(p); }
    internal static void aayo(void* p) { NativeMemory.Free(p); }
    internal static void aofr(void* a0) { }
    internal static void aofs(global::NativeModuleTypes018.Handle_Standard_Transient* a0) { }
    internal static void* aoft(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* aoft(long a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* aoft(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void aofu(void* a0) { NativeMemory.Free((void*)a0); }
    internal static void aogo(global::NativeModuleTypes018.Handle_Standard_Transient* a0, global::Standard_Transient* a1) { }
    internal static void aohn(global::Standard_Persistent* a0) { }
    internal static void aoil(global::Handle_Standard_Persistent* a0) { }
    internal static byte* apxo(global::TDataStd_ListOfByte* a0) { return default; }
    internal static byte* apxp(global::TDataStd_ListOfByte* a0) { return default; }
    internal static void azgo(global::Handle_Standard_Transient* a0) { }
    internal static void* azgq(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* azgq(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void azjf(long a0) { }
    internal static void azjg(long a0, int a1, sbyte a2) { }
    internal static void azjh(long a0, sbyte a1, sbyte a2, uint a3) { }
    internal static void azji(long a0) { }
    internal static int azjo(long a0) { return default; }
    internal static uint azjq(long a0) { return default; }
    internal static uint azjs(long a0) { return default; }
    internal static uint azju(long a0) { return default; }
    internal static void azjw(long a0) { }
    internal static void azjx(long a0, int a1, sbyte a2) { }
    internal static int azjy(long a0) { return default; }
    internal static int azjz(long a0, int a1, sbyte a2, int a3, int a4) { return default; }
    internal static void azka(long a0) { }
    internal static double azkd(long a0) { return default; }
    internal static void azke(long a0, int a1) { }
    internal static void azke(long a0, int a1, int a2) { }
    internal static void azkf(long a0, sbyte a1, uint a2) { }
    internal static void azkg(long a0) { }
    internal static void azkh(long a0, int a1, sbyte a2) { }
    internal static void azki(long a0, int a1, sbyte a2) { }
    internal static void azkm(long a0) { }
    internal static int azkn(long a0) { return default; }
    internal static byte azko(long a0, int a1) { return default; }
    internal static void azky(long a0, int a1, short a2) { }
    internal static void azkz(long a0, short a1, short a2) { }
    internal static void azla(long a0) { }
    internal static uint azlg(long a0) { return default; }
    internal static uint azli(long a0) { return default; }
    internal static void azlm(long a0) { }
    internal static void azln(long a0, int a1, short a2) { }
    internal static int azlo(long a0) { return default; }
    internal static int azlp(long a0, int a1, short a2, int a3, int a4) { return default; }
    internal static void azls(long a0, int a1) { }
    internal static void azls(long a0, int a1, int a2) { }
    internal static void azlt(long a0, short a1) { }
    internal static void azlu(long a0) { }
    internal static void azlv(long a0, int a1, short a2) { }
    internal static void azlw(long a0, int a1, short a2) { }
    internal static int azlz(long a0) { return default; }
    internal static short azma(long a0, int a1) { return default; }
    internal static void azmc(global::PColStd_FieldOfHArray1OfExtendedString* a0, int a1) { }
    internal static void azmd(global::PColStd_FieldOfHArray1OfExtendedString* a0, global::PColStd_FieldOfHArray1OfExtendedString* a1) { }
    internal static void azmh(global::PColStd_FieldOfHArray1OfInteger* a0, int a1) { }
    internal static void azmi(global::PColStd_FieldOfHArray1OfInteger* a0, global::PColStd_FieldOfHArray1OfInteger* a1) { }
    internal static int* azmk(global::PColStd_FieldOfHArray1OfInteger* a0, int a1) { return default; }
    internal static void azmm(global::PColStd_FieldOfHArray1OfPersistent* a0, int a1) { }
    internal static void azmn(global::PColStd_FieldOfHArray1OfPersistent* a0, global::PColStd_FieldOfHArray1OfPersistent* a1) { }
    internal static void azms(global::PColStd_FieldOfHArray1OfReal* a0, int a1) { }
    internal static void azmt(global::PColStd_FieldOfHArray1OfReal* a0, global::PColStd_FieldOfHArray1OfReal* a1) { }
    internal static double* azmv(global::PColStd_FieldOfHArray1OfReal* a0, int a1) { return default; }
    internal static void azmx(global::PColStd_FieldOfHArray2OfInteger* a0, int a1) { }
    internal static void azmy(global::PColStd_FieldOfHArray2OfInteger* a0, global::PColStd_FieldOfHArray2OfInteger* a1) { }
    internal static int* azna(global::PColStd_FieldOfHArray2OfInteger* a0, int a1) { return default; }
    internal static void aznc(global::PColStd_FieldOfHArray2OfPersistent* a0, int a1) { }
    internal static void aznd(global::PColStd_FieldOfHArray2OfPersistent* a0, global::PColStd_FieldOfHArray2OfPersistent* a1) { }
    internal static void aznh(global::PColStd_FieldOfHArray2OfReal* a0, int a1) { }
    internal static void azni(global::PColStd_FieldOfHArray2OfReal* a0, global::PColStd_FieldOfHArray2OfReal* a1) { }
    internal static double* aznk(global::PColStd_FieldOfHArray2OfReal* a0, int a1) { return default; }
    internal static int aznp(long a0, int a1) { return default; }
    internal static double aznw(long a0, int a1) { return default; }
    internal static int aznz(long a0, int a1, int a2) { return default; }
    internal static double azoe(long a0, int a1, int a2) { return default; }
    internal static void azov(global::PShort_FieldOfHArray1OfShortReal* a0, int a1) { }
    internal static void azow(global::PShort_FieldOfHArray1OfShortReal* a0, global::PShort_FieldOfHArray1OfShortReal* a1) { }
    internal static float* azoy(global::PShort_FieldOfHArray1OfShortReal* a0, int a1) { return default; }
    internal static void azpa(global::PShort_FieldOfHArray2OfShortReal* a0, int a1) { }
    internal static void azpb(global::PShort_FieldOfHArray2OfShortReal* a0, global::PShort_FieldOfHArray2OfShortReal* a1) { }
    internal static float* azpd(global::PShort_FieldOfHArray2OfShortReal* a0, int a1) { return default; }
    internal static float azqd(global::PShort_SeqExplorerOfHSequenceOfShortReal* a0, int a1) { return default; }
    internal static uint azsn(long a0) { return default; }
    internal static int azso(long a0) { return default; }
    internal static void azsr(long a0) { }
    internal static void azsu(long a0) { }
    internal static void azsx(long a0, int a1, int a2) { }
    internal static void azte(long a0, int a1) { }
    internal static void azte(long a0, int a1, int a2) { }
    internal static void baxh(global::TCollection_BaseSequence* a0, global::TCollection_BaseSequence* a1) { }
    internal static void baxi(global::TCollection_BaseSequence* a0, global::TCollection_BaseSequence* a1) { }
    internal static void baxj(global::TCollection_BaseSequence* a0, int a1, global::TCollection_BaseSequence* a2) { }
    internal static void baxk(global::TCollection_BaseSequence* a0, int a1, global::TCollection_BaseSequence* a2) { }
    internal static int bcod(global::TDataXtd_ConstraintEnum a0) { return default; }
    internal static global::VelreNex.OCTDataXtd_ConstraintEnum bcoe(int a0) { return default; }
    internal static int bcof(global::TDataXtd_GeometryEnum a0) { return default; }
    internal static global::VelreNex.OCTDataXtd_GeometryEnum bcog(int a0) { return default; }
    internal static void* bcoh(global::MDF_ASDriverSequence* a0, global::MDF_ASDriverSequence* a1) { return default; }
    internal static void bcxe(long a0) { }
    internal static void bcxh(long a0) { }
    internal static void bcxk(long a0, int a1, int a2) { }
    internal static void bcxp(long a0, int a1) { }
    internal static void bcxp(long a0, int a1, int a2) { }
    internal static void bcym(global::MDF_ASDriverSequence* a0) { }
    internal static void bcze(global::MDF_ASDriverSequence* a0, int a1) { }
    internal static void bcze(global::MDF_ASDriverSequence* a0, int a1, int a2) { }
    internal static void* bczk(global::MDF_TypeASDriverMap* a0, global::MDF_TypeASDriverMap* a1) { return default; }
    internal static void bczl(global::MDF_TypeASDriverMap* a0, int a1) { }
    internal static void bczm(global::MDF_TypeASDriverMap* a0) { }
    internal static void bczv(global::MDF_DataMapIteratorOfTypeARDriverMap* a0, global::MDF_TypeARDriverMap* a1) { }
    internal static void bczz(global::MDF_DataMapIteratorOfTypeASDriverMap* a0, global::MDF_TypeASDriverMap* a1) { }
    internal static void bdac(global::MDF_DriverListOfARDriverTable* a0) { }
    internal static void bdae(global::MDF_DataMapIteratorOfTypeDriverListMapOfARDriverTable* a0, global::MDF_TypeDriverListMapOfARDriverTable* a1) { }
    internal static global::MDF_DriverListOfARDriverTable* bdag(global::MDF_DataMapIteratorOfTypeDriverListMapOfARDriverTable* a0) { return default; }
    internal static void bdai(global::MDF_DataMapIteratorOfTypeDriverListMapOfASDriverTable* a0, global::MDF_TypeDriverListMapOfASDriverTable* a1) { }
    internal static global::MDF_DriverListOfASDriverTable* bdak(global::MDF_DataMapIteratorOfTypeDriverListMapOfASDriverTable* a0) { return default; }
    internal static void bdal(global::MDF_DriverListOfASDriverTable* a0) { }
    internal static void bdan(global::MDF_DriverListOfARDriverTable* a0, global::MDF_DriverListOfARDriverTable* a1) { }
    internal static int bdao(global::MDF_DriverListOfARDriverTable* a0) { return default; }
    internal static void bdap(global::MDF_DriverListOfARDriverTable* a0, global::MDF_DriverListOfARDriverTable* a1) { }
    internal static void bdaq(global::MDF_DriverListOfARDriverTable* a0, global::MDF_DriverListOfARDriverTable* a1) { }
    internal static void bdat(global::MDF_DriverListOfARDriverTable* a0) { }
    internal static void bdau(global::MDF_DriverListOfARDriverTable* a0, global::MDF_ListIteratorOfDriverListOfARDriverTable* a1) { }
    internal static void bdav(global::MDF_DriverListOfARDriverTable* a0, global::MDF_DriverListOfARDriverTable* a1, global::MDF_ListIteratorOfDriverListOfARDriverTable* a2) { }
    internal static void bdaw(global::MDF_DriverListOfARDriverTable* a0, global::MDF_DriverListOfARDriverTable* a1, global::MDF_ListIteratorOfDriverListOfARDriverTable* a2) { }
    internal static void bday(global::MDF_DriverListOfASDriverTable* a0, global::MDF_DriverListOfASDriverTable* a1) { }
    internal static int bdaz(global::MDF_DriverListOfASDriverTable* a0) { return default; }
    internal static void bdba(global::MDF_DriverListOfASDriverTable* a0, global::MDF_DriverListOfASDriverTable* a1) { }
    internal static void bdbb(global::MDF_DriverListOfASDriverTable* a0, global::MDF_DriverListOfASDriverTable* a1) { }
    internal static void bdbe(global::MDF_DriverListOfASDriverTable* a0) { }
    internal static void bdbf(global::MDF_DriverListOfASDriverTable* a0, global::MDF_ListIteratorOfDriverListOfASDriverTable* a1) { }
    internal static void bdbg(global::MDF_DriverListOfASDriverTable* a0, global::MDF_DriverListOfASDriverTable* a1, global::MDF_ListIteratorOfDriverListOfASDriverTable* a2) { }
    internal static void bdbh(global::MDF_DriverListOfASDriverTable* a0, global::MDF_DriverListOfASDriverTable* a1, global::MDF_ListIteratorOfDriverListOfASDriverTable* a2) { }
    internal static void bdbj(global::MDF_ListIteratorOfDriverListOfARDriverTable* a0, global::MDF_DriverListOfARDriverTable* a1) { }
    internal static void bdbk(global::MDF_ListIteratorOfDriverListOfARDriverTable* a0) { }
    internal static void bdbn(global::MDF_ListIteratorOfDriverListOfASDriverTable* a0, global::MDF_DriverListOfASDriverTable* a1) { }
    internal static void bdbo(global::MDF_ListIteratorOfDriverListOfASDriverTable* a0) { }
    internal static void* bdck(global::MDF_TypeDriverListMapOfARDriverTable* a0, global::MDF_TypeDriverListMapOfARDriverTable* a1) { return default; }
    internal static void bdcl(global::MDF_TypeDriverListMapOfARDriverTable* a0, int a1) { }
    internal static void bdcm(global::MDF_TypeDriverListMapOfARDriverTable* a0) { }
    internal static void* bdcu(global::MDF_TypeDriverListMapOfASDriverTable* a0, global::MDF_TypeDriverListMapOfASDriverTable* a1) { return default; }
    internal static void bdcv(global::MDF_TypeDriverListMapOfASDriverTable* a0, int a1) { }
    internal static void bdcw(global::MDF_TypeDriverListMapOfASDriverTable* a0) { }
    internal static void bdgp(long a0, global::PTopLoc_Location* a1) { }
    internal static void bdgq(long a0, global::TopAbs_Orientation a1) { }
    internal static void bdgs(global::PTopoDS_FieldOfHArray1OfHShape* a0, int a1) { }
    internal static void bdgt(global::PTopoDS_FieldOfHArray1OfHShape* a0, global::PTopoDS_FieldOfHArray1OfHShape* a1) { }
    internal static void bdgx(global::PTopoDS_FieldOfHArray1OfShape1* a0, int a1) { }
    internal static void bdgy(global::PTopoDS_FieldOfHArray1OfShape1* a0, global::PTopoDS_FieldOfHArray1OfShape1* a1) { }
    internal static void bdgz(global::PTopoDS_FieldOfHArray1OfShape1* a0, int a1, global::PTopoDS_Shape1* a2) { }
    internal static global::PTopoDS_Shape1* bdha(global::PTopoDS_FieldOfHArray1OfShape1* a0, int a1) { return default; }
    internal static void bdkx(global::PPoly_FieldOfHArray1OfTriangle* a0, int a1) { }
    internal static void bdky(global::PPoly_FieldOfHArray1OfTriangle* a0, global::PPoly_FieldOfHArray1OfTriangle* a1) { }
    internal static void bdkz(global::PPoly_FieldOfHArray1OfTriangle* a0, int a1, global::PPoly_Triangle* a2) { }
    internal static global::PPoly_Triangle* bdla(global::PPoly_FieldOfHArray1OfTriangle* a0, int a1) { return default; }
    internal static void bdmd(global::PColgp_FieldOfHArray1OfCirc2d* a0, int a1) { }
    internal static void bdme(global::PColgp_FieldOfHArray1OfCirc2d* a0, global::PColgp_FieldOfHArray1OfCirc2d* a1) { }
    internal static void bdmf(global::PColgp_FieldOfHArray1OfCirc2d* a0, int a1, global::gp_Circ2d* a2) { }
    internal static void bdmi(global::PColgp_FieldOfHArray1OfDir* a0, int a1) { }
    internal static void bdmj(global::PColgp_FieldOfHArray1OfDir* a0, global::PColgp_FieldOfHArray1OfDir* a1) { }
    internal static void bdmk(global::PColgp_FieldOfHArray1OfDir* a0, int a1, global::gp_Dir* a2) { }
    internal static void bdpb(global::PColgp_FieldOfHArray2OfPnt2d* a0, int a1) { }
    internal static void bdpc(global::PColgp_FieldOfHArray2OfPnt2d* a0, global::PColgp_FieldOfHArray2OfPnt2d* a1) { }
    internal static void bdpd(global::PColgp_FieldOfHArray2OfPnt2d* a0, int a1, global::gp_Pnt2d* a2) { }
    internal static void bdpg(global::PColgp_FieldOfHArray2OfVec* a0, int a1) { }
    internal static void bdph(global::PColgp_FieldOfHArray2OfVec* a0, global::PColgp_FieldOfHArray2OfVec* a1) { }
    internal static void bdpi(global::PColgp_FieldOfHArray2OfVec* a0, int a1, global::gp_Vec* a2) { }
    internal static void bdpl(global::PColgp_FieldOfHArray2OfVec2d* a0, int a1) { }
    internal static void bdpm(global::PColgp_FieldOfHArray2OfVec2d* a0, global::PColgp_FieldOfHArray2OfVec2d* a1) { }
    internal static void bdpn(global::PColgp_FieldOfHArray2OfVec2d* a0, int a1, global::gp_Vec2d* a2) { }
    internal static void bdpq(global::PColgp_FieldOfHArray2OfXY* a0, int a1) { }
    internal static void bdpr(global::PColgp_FieldOfHArray2OfXY* a0, global::PColgp_FieldOfHArray2OfXY* a1) { }
    internal static void bdps(global::PColgp_FieldOfHArray2OfXY* a0, int a1, global::gp_XY* a2) { }
    internal static void bdpv(global::PColgp_FieldOfHArray2OfXYZ* a0, int a1) { }
    internal static void bdpw(global::PColgp_FieldOfHArray2OfXYZ* a0, global::PColgp_FieldOfHArray2OfXYZ* a1) { }
    internal static void bdpx(global::PColgp_FieldOfHArray2OfXYZ* a0, int a1, global::gp_XYZ* a2) { }
    internal static void delete_Handle_XmlDrivers_DocumentStorageDriver(void* p) { NativeMemory.Free(p); }
    internal static void delete_Handle_XmlLDrivers_DocumentStorageDriver(void* p) { NativeMemory.Free(p); }
    internal static void delete_Handle_XmlLDrivers_SequenceNodeOfSequenceOfNamespaceDef(void* p) { NativeMemory.Free(p); }
    internal static void delete_Handle_XmlMDataStd_AsciiStringDriver(void* p) { NativeMemory.Free(p); }
    internal static void delete_Handle_XmlMDataStd_BooleanArrayDriver(void* p) { NativeMemory.Free(p); }
    internal static void delete_Handle_XmlMDataStd_BooleanListDriver(void* p) { NativeMemory.Free(p); }
    internal static void delete_Handle_XmlMDataStd_ByteArrayDriver(void* p) { NativeMemory.Free(p); }
    internal static void delete_Handle_XmlMDataStd_CommentDriver(void* p) { NativeMemory.Free(p); }
    /// <summary>
    /// As with C free, null is accepted and does nothing; unlike C free, freeing the same block a
    /// second time is ignored, because the block left NativeMemory's tracked set the first time.
    /// </summary>
    internal static void free(void* p) { NativeMemory.Free(p); }
    /// <summary>
    /// Unlike C malloc, whose memory is uninitialised, this gives zeroed memory, as calloc would,
    /// and a size of 0 never yields null.
    /// </summary>
    internal static void* malloc(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* malloc(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void* occoft(global::Handle_TFunction_GraphNode a0) { return default; }
    internal static void* occoft(global::Handle_TFunction_HArray1OfDataMapOfGUIDDriver a0) { return default; }
    internal static void* occoft(global::Handle_TFunction_Scope a0) { return default; }
    internal static void* occoft(global::Handle_TNaming_DataMapNodeOfDataMapOfShapePtrRefShape a0) { return default; }
    internal static void* occoft(global::Handle_TNaming_TranslateTool a0) { return default; }
    internal static void op_delete(void* p) { NativeMemory.Free(p); }
    internal static void op_deleteAi(void* p) { NativeMemory.Free(p); }
    /// <summary>
    /// C++ operator new does not zero its memory and signals failure with std::bad_alloc; here the
    /// block is zeroed, and a failed Marshal.AllocHGlobal throws OutOfMemoryException instead.
    /// </summary>
    internal static void* op_new(int a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
    internal static void ugk(void* p) { NativeMemory.Free(p); }
    internal static void zsk(void* a0) { NativeMemory.Free((void*)a0); }
}
