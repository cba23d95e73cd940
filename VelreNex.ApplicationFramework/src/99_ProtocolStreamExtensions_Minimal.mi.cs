internal unsafe partial class Module1
{
/// <summary>
/// Reads the first eight bytes of the handle as an address and returns it typed as the node. The
/// handle is not changed and nothing else is called, so a handle whose first field is zero gives
/// back a zero pointer.
/// </summary>
internal static PColgp_VArrayNodeOfFieldOfHArray2OfVec* aayq(Handle_PColgp_VArrayNodeOfFieldOfHArray2OfVec* a)
{
    PColgp_VArrayNodeOfFieldOfHArray2OfVec* n = (PColgp_VArrayNodeOfFieldOfHArray2OfVec*)*(long*)a;
    return n;
}
/// <summary>
/// Passes the node to aohn retyped as Standard_Persistent*. The cast adds no offset, so aohn
/// receives the node's own address.
/// </summary>
internal static void aayu(PColgp_VArrayNodeOfFieldOfHArray2OfVec* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Follows the same pattern as aayq for the Vec2d node handle: the stored address is read from the
/// handle's first field and retyped.
/// </summary>
internal static PColgp_VArrayNodeOfFieldOfHArray2OfVec2d* aazf(Handle_PColgp_VArrayNodeOfFieldOfHArray2OfVec2d* a)
{
    PColgp_VArrayNodeOfFieldOfHArray2OfVec2d* n = (PColgp_VArrayNodeOfFieldOfHArray2OfVec2d*)*(long*)a;
    return n;
}
/// <summary>
/// Forwards the Vec2d node to aohn as a Standard_Persistent*, with the address unchanged.
/// </summary>
internal static void aazj(PColgp_VArrayNodeOfFieldOfHArray2OfVec2d* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Reads the XY node address from the first eight bytes of its handle. The handle keeps its value.
/// </summary>
internal static PColgp_VArrayNodeOfFieldOfHArray2OfXY* aazu(Handle_PColgp_VArrayNodeOfFieldOfHArray2OfXY* a)
{
    PColgp_VArrayNodeOfFieldOfHArray2OfXY* n = (PColgp_VArrayNodeOfFieldOfHArray2OfXY*)*(long*)a;
    return n;
}
/// <summary>
/// Forwards the XY node to aohn as a Standard_Persistent* without any offset.
/// </summary>
internal static void aazy(PColgp_VArrayNodeOfFieldOfHArray2OfXY* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Reads the XYZ node address from the handle's first field, like the other readers above.
/// </summary>
internal static PColgp_VArrayNodeOfFieldOfHArray2OfXYZ* abaj(Handle_PColgp_VArrayNodeOfFieldOfHArray2OfXYZ* a)
{
    PColgp_VArrayNodeOfFieldOfHArray2OfXYZ* n = (PColgp_VArrayNodeOfFieldOfHArray2OfXYZ*)*(long*)a;
    return n;
}
/// <summary>
/// Passes the XYZ node to aohn under the Standard_Persistent* type.
/// </summary>
internal static void aban(PColgp_VArrayNodeOfFieldOfHArray2OfXYZ* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Hands theSize to aoft exactly as given and returns whatever pointer aoft yields. No check or
/// rounding happens here, so a zero or very large size reaches aoft untouched.
/// </summary>
internal static void* abay(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
/// <summary>
/// Forwards theAddress to aofu unchanged. Nothing here checks that it is nonzero or where it came
/// from.
/// </summary>
internal static void abaz(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Returns the Circ2d node's address as an untyped pointer without reading or writing the node.
/// </summary>
internal static void* abbc(PColgp_VArrayTNodeOfFieldOfHArray1OfCirc2d* a)
{
    void* n = (void*)a;
    return n;
}
/// <summary>
/// Each size-taking method in this class has the same body as abay: it only forwards theSize to
/// aoft and returns the result.
/// </summary>
internal static void* abbn(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
/// <summary>
/// Each void* method that takes theAddress has this same single step of forwarding to aofu.
/// </summary>
internal static void abbo(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Retypes the Dir node pointer to void* with no arithmetic.
/// </summary>
internal static void* abbr(PColgp_VArrayTNodeOfFieldOfHArray1OfDir* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abcc(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abcd(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Returns the Dir2d node address untyped and unchanged.
/// </summary>
internal static void* abcg(PColgp_VArrayTNodeOfFieldOfHArray1OfDir2d* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abcr(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abcs(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Retypes the Lin2d node pointer to void*. The node's contents are not read.
/// </summary>
internal static void* abcv(PColgp_VArrayTNodeOfFieldOfHArray1OfLin2d* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abdg(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abdh(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Returns the Pnt node's address as void*.
/// </summary>
internal static void* abdk(PColgp_VArrayTNodeOfFieldOfHArray1OfPnt* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abdv(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abdw(void* theAddress)
{
    aofu(theAddress);
}
internal static void* abdz(PColgp_VArrayTNodeOfFieldOfHArray1OfPnt2d* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abek(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abel(void* theAddress)
{
    aofu(theAddress);
}
internal static void* abeo(PColgp_VArrayTNodeOfFieldOfHArray1OfVec* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abez(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abfa(void* theAddress)
{
    aofu(theAddress);
}
internal static void* abfd(PColgp_VArrayTNodeOfFieldOfHArray1OfVec2d* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abfo(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abfp(void* theAddress)
{
    aofu(theAddress);
}
internal static void* abfs(PColgp_VArrayTNodeOfFieldOfHArray1OfXY* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abgd(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abge(void* theAddress)
{
    aofu(theAddress);
}
internal static void* abgh(PColgp_VArrayTNodeOfFieldOfHArray1OfXYZ* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abgs(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abgt(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Gives back the two-dimensional Circ2d node address as an untyped pointer.
/// </summary>
internal static void* abgw(PColgp_VArrayTNodeOfFieldOfHArray2OfCirc2d* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abhh(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abhi(void* theAddress)
{
    aofu(theAddress);
}
internal static void* abhl(PColgp_VArrayTNodeOfFieldOfHArray2OfDir* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abhw(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abhx(void* theAddress)
{
    aofu(theAddress);
}
internal static void* abia(PColgp_VArrayTNodeOfFieldOfHArray2OfDir2d* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abil(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abim(void* theAddress)
{
    aofu(theAddress);
}
internal static void* abip(PColgp_VArrayTNodeOfFieldOfHArray2OfLin2d* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abja(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abjb(void* theAddress)
{
    aofu(theAddress);
}
internal static void* abje(PColgp_VArrayTNodeOfFieldOfHArray2OfPnt* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abjp(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abjq(void* theAddress)
{
    aofu(theAddress);
}
internal static void* abjt(PColgp_VArrayTNodeOfFieldOfHArray2OfPnt2d* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abke(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abkf(void* theAddress)
{
    aofu(theAddress);
}
internal static void* abki(PColgp_VArrayTNodeOfFieldOfHArray2OfVec* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abkt(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void abku(void* theAddress)
{
    aofu(theAddress);
}
internal static void* abkx(PColgp_VArrayTNodeOfFieldOfHArray2OfVec2d* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* abli(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void ablj(void* theAddress)
{
    aofu(theAddress);
}
internal static void* ablm(PColgp_VArrayTNodeOfFieldOfHArray2OfXY* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* ablx(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void ably(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Returns the XYZ node address as void*, the last of the untyped retyping helpers for these nodes.
/// </summary>
internal static void* abmb(PColgp_VArrayTNodeOfFieldOfHArray2OfXYZ* a)
{
    void* n = (void*)a;
    return n;
}
/// <summary>
/// Passes the PDF_Attribute to aohn as Standard_Persistent*, keeping the same address.
/// </summary>
internal static void abmp(PDF_Attribute* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Writes zero into the handle's first eight bytes, the same field that readers such as abmt take
/// the address from. It returns the same handle pointer so the call can be chained. Only that one
/// field is touched, and whatever address it held before is overwritten.
/// </summary>
internal static Handle_PCollection_HAsciiString* xhj(Handle_PCollection_HAsciiString* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Reads the address stored in the AsciiString attribute handle and retypes it.
/// </summary>
internal static PDataStd_AsciiString* abmt(Handle_PDataStd_AsciiString* a)
{
    PDataStd_AsciiString* n = (PDataStd_AsciiString*)*(long*)a;
    return n;
}
/// <summary>
/// Passes the handle itself to aoil, not the address stored inside it. The aohn-based methods
/// differ: they receive the object pointer.
/// </summary>
internal static void abmu(Handle_PDF_Attribute* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Sends the HAsciiString handle to aoil under the generic Handle_Standard_Persistent* type.
/// </summary>
internal static void abmx(Handle_PCollection_HAsciiString* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Zeroes the stored address field of the integer-array handle and returns the same handle.
/// </summary>
internal static Handle_PColStd_HArray1OfInteger* xkf(Handle_PColStd_HArray1OfInteger* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Reads the BooleanArray address from its handle's first field.
/// </summary>
internal static PDataStd_BooleanArray* abnk(Handle_PDataStd_BooleanArray* a)
{
    PDataStd_BooleanArray* n = (PDataStd_BooleanArray*)*(long*)a;
    return n;
}
/// <summary>
/// Forwards the integer-array handle to aoil, typed as a persistent handle.
/// </summary>
internal static void abnr(Handle_PColStd_HArray1OfInteger* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Reads the BooleanList address stored in its handle.
/// </summary>
internal static PDataStd_BooleanList* aboe(Handle_PDataStd_BooleanList* a)
{
    PDataStd_BooleanList* n = (PDataStd_BooleanList*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the ByteArray address from its handle.
/// </summary>
internal static PDataStd_ByteArray* abot(Handle_PDataStd_ByteArray* a)
{
    PDataStd_ByteArray* n = (PDataStd_ByteArray*)*(long*)a;
    return n;
}
/// <summary>
/// Has the same body as abot but works on the distinct ByteArray_1 handle type.
/// </summary>
internal static PDataStd_ByteArray_1* abpi(Handle_PDataStd_ByteArray_1* a)
{
    PDataStd_ByteArray_1* n = (PDataStd_ByteArray_1*)*(long*)a;
    return n;
}
/// <summary>
/// Zeroes the HExtendedString handle's address field and returns the handle for chaining.
/// </summary>
internal static Handle_PCollection_HExtendedString* abmr(Handle_PCollection_HExtendedString* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Reads the Comment attribute address from its handle.
/// </summary>
internal static PDataStd_Comment* abqa(Handle_PDataStd_Comment* a)
{
    PDataStd_Comment* n = (PDataStd_Comment*)*(long*)a;
    return n;
}
/// <summary>
/// Passes the HExtendedString handle to aoil.
/// </summary>
internal static void abqd(Handle_PCollection_HExtendedString* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Reads the Directory address from its handle.
/// </summary>
internal static PDataStd_Directory* abqq(Handle_PDataStd_Directory* a)
{
    PDataStd_Directory* n = (PDataStd_Directory*)*(long*)a;
    return n;
}
/// <summary>
/// Forwards the Directory object to aohn, retyped with no offset.
/// </summary>
internal static void abqt(PDataStd_Directory* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Clears the address field of the attribute-array handle and returns the handle.
/// </summary>
internal static Handle_PDF_HAttributeArray1* abrf(Handle_PDF_HAttributeArray1* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Reads the Expression address from its handle.
/// </summary>
internal static PDataStd_Expression* abri(Handle_PDataStd_Expression* a)
{
    PDataStd_Expression* n = (PDataStd_Expression*)*(long*)a;
    return n;
}
/// <summary>
/// Passes the attribute-array handle to aoil.
/// </summary>
internal static void abrn(Handle_PDF_HAttributeArray1* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Zeroes the extended-string array handle's address field.
/// </summary>
internal static Handle_PColStd_HArray1OfExtendedString* abrz(Handle_PColStd_HArray1OfExtendedString* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Reads the ExtStringArray address from its handle.
/// </summary>
internal static PDataStd_ExtStringArray* absc(Handle_PDataStd_ExtStringArray* a)
{
    PDataStd_ExtStringArray* n = (PDataStd_ExtStringArray*)*(long*)a;
    return n;
}
/// <summary>
/// Sends the extended-string array handle to aoil.
/// </summary>
internal static void absf(Handle_PColStd_HArray1OfExtendedString* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Reads through the separate ExtStringArray_1 handle type, with the same steps as absc.
/// </summary>
internal static PDataStd_ExtStringArray_1* abss(Handle_PDataStd_ExtStringArray_1* a)
{
    PDataStd_ExtStringArray_1* n = (PDataStd_ExtStringArray_1*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the ExtStringList address from its handle.
/// </summary>
internal static PDataStd_ExtStringList* abtj(Handle_PDataStd_ExtStringList* a)
{
    PDataStd_ExtStringList* n = (PDataStd_ExtStringList*)*(long*)a;
    return n;
}
/// <summary>
/// abty and abtz both only forward theAddress to aofu and have identical bodies.
/// </summary>
internal static void abty(void* theAddress)
{
    aofu(theAddress);
}
internal static void abtz(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Reads the byte-array address from the first field of its handle.
/// </summary>
internal static PDataStd_HArray1OfByte* abud(Handle_PDataStd_HArray1OfByte* a)
{
    PDataStd_HArray1OfByte* n = (PDataStd_HArray1OfByte*)*(long*)a;
    return n;
}
/// <summary>
/// abuz and abva each forward theAddress to aofu and do nothing more.
/// </summary>
internal static void abuz(void* theAddress)
{
    aofu(theAddress);
}
internal static void abva(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Reads the nested integer-array address from its handle.
/// </summary>
internal static PDataStd_HArray1OfHArray1OfInteger* abve(Handle_PDataStd_HArray1OfHArray1OfInteger* a)
{
    PDataStd_HArray1OfHArray1OfInteger* n = (PDataStd_HArray1OfHArray1OfInteger*)*(long*)a;
    return n;
}
/// <summary>
/// abwa and abwb have identical bodies that forward to aofu.
/// </summary>
internal static void abwa(void* theAddress)
{
    aofu(theAddress);
}
internal static void abwb(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Reads the nested real-array address from its handle.
/// </summary>
internal static PDataStd_HArray1OfHArray1OfReal* abwf(Handle_PDataStd_HArray1OfHArray1OfReal* a)
{
    PDataStd_HArray1OfHArray1OfReal* n = (PDataStd_HArray1OfHArray1OfReal*)*(long*)a;
    return n;
}
/// <summary>
/// abxb and abxc are two more identical forwards to aofu.
/// </summary>
internal static void abxb(void* theAddress)
{
    aofu(theAddress);
}
internal static void abxc(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Reads the HAsciiString array address from its handle.
/// </summary>
internal static PDataStd_HArray1OfHAsciiString* abxg(Handle_PDataStd_HArray1OfHAsciiString* a)
{
    PDataStd_HArray1OfHAsciiString* n = (PDataStd_HArray1OfHAsciiString*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the Integer attribute address from its handle.
/// </summary>
internal static PDataStd_Integer* abyc(Handle_PDataStd_Integer* a)
{
    PDataStd_Integer* n = (PDataStd_Integer*)*(long*)a;
    return n;
}
/// <summary>
/// Passes the Integer attribute to aohn as Standard_Persistent*.
/// </summary>
internal static void abyh(PDataStd_Integer* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Reads the IntegerArray address from its handle.
/// </summary>
internal static PDataStd_IntegerArray* abyt(Handle_PDataStd_IntegerArray* a)
{
    PDataStd_IntegerArray* n = (PDataStd_IntegerArray*)*(long*)a;
    return n;
}
/// <summary>
/// Uses the same steps as abyt on the IntegerArray_1 handle type.
/// </summary>
internal static PDataStd_IntegerArray_1* abzi(Handle_PDataStd_IntegerArray_1* a)
{
    PDataStd_IntegerArray_1* n = (PDataStd_IntegerArray_1*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the IntegerList address from its handle.
/// </summary>
internal static PDataStd_IntegerList* abzz(Handle_PDataStd_IntegerList* a)
{
    PDataStd_IntegerList* n = (PDataStd_IntegerList*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the IntPackedMap address from its handle.
/// </summary>
internal static PDataStd_IntPackedMap* acao(Handle_PDataStd_IntPackedMap* a)
{
    PDataStd_IntPackedMap* n = (PDataStd_IntPackedMap*)*(long*)a;
    return n;
}
/// <summary>
/// Does the same for the IntPackedMap_1 handle type.
/// </summary>
internal static PDataStd_IntPackedMap_1* acbd(Handle_PDataStd_IntPackedMap_1* a)
{
    PDataStd_IntPackedMap_1* n = (PDataStd_IntPackedMap_1*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the Name attribute address from its handle.
/// </summary>
internal static PDataStd_Name* acbu(Handle_PDataStd_Name* a)
{
    PDataStd_Name* n = (PDataStd_Name*)*(long*)a;
    return n;
}
/// <summary>
/// Zeroes the byte-array handle's address field. acdd is the matching aoil call for this handle
/// type.
/// </summary>
internal static Handle_PDataStd_HArray1OfByte* abuc(Handle_PDataStd_HArray1OfByte* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Clears the nested integer-array handle. acde passes this handle type to aoil.
/// </summary>
internal static Handle_PDataStd_HArray1OfHArray1OfInteger* abvd(Handle_PDataStd_HArray1OfHArray1OfInteger* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Zeroes the real-array handle's address field. acdc is its aoil counterpart.
/// </summary>
internal static Handle_PColStd_HArray1OfReal* xkd(Handle_PColStd_HArray1OfReal* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Clears the nested real-array handle. acdf passes this handle type to aoil.
/// </summary>
internal static Handle_PDataStd_HArray1OfHArray1OfReal* abwe(Handle_PDataStd_HArray1OfHArray1OfReal* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Zeroes the address field of the TColStd handle. This handle type goes through aofr, aofs and
/// aogo rather than aoil.
/// </summary>
internal static Handle_TColStd_HArray2OfInteger* accl(Handle_TColStd_HArray2OfInteger* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// This overload of accl copies the source handle's stored address into a and then calls aofr on a.
/// Afterwards both handles hold the same address.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static Handle_TColStd_HArray2OfInteger* accl(Handle_TColStd_HArray2OfInteger* a, Handle_TColStd_HArray2OfInteger* aHandle)
{
    *(long*)a = *(long*)aHandle;
    // aofr runs after the copy, so it receives a already holding aHandle's address. Calling it
    // first would pass a's previous contents instead.
    aofr((Handle_Standard_Transient*)a);
    return a;
}
/// <summary>
/// Reads aHandle's stored address and passes it, together with the destination handle a, to aogo,
/// then returns a. Unlike the accl overload, it writes nothing into a itself, so any change to a is
/// left to aogo.
/// </summary>
internal static Handle_TColStd_HArray2OfInteger* accm(Handle_TColStd_HArray2OfInteger* a, Handle_TColStd_HArray2OfInteger* aHandle)
{
    Handle_TColStd_HArray2OfInteger* n;
    // The address is read from the source before aogo runs, so aogo gets the raw pointer rather
    // than the source handle.
    Standard_Transient* p = (Standard_Transient*)*(long*)aHandle;
    aogo((Handle_Standard_Transient*)a, p);
    n = a;
    return n;
}
/// <summary>
/// Zeroes the two-dimensional integer-array handle and returns it. acdb is its aoil counterpart.
/// </summary>
internal static Handle_PColStd_HArray2OfInteger* accn(Handle_PColStd_HArray2OfInteger* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Reads the NamedData address from its handle.
/// </summary>
internal static PDataStd_NamedData* accs(Handle_PDataStd_NamedData* a)
{
    PDataStd_NamedData* n = (PDataStd_NamedData*)*(long*)a;
    return n;
}
/// <summary>
/// Passes the two-dimensional integer-array handle to aoil.
/// </summary>
internal static void acdb(Handle_PColStd_HArray2OfInteger* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Forwards the real-array handle to aoil.
/// </summary>
internal static void acdc(Handle_PColStd_HArray1OfReal* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Forwards the byte-array handle to aoil.
/// </summary>
internal static void acdd(Handle_PDataStd_HArray1OfByte* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Sends the nested integer-array handle to aoil.
/// </summary>
internal static void acde(Handle_PDataStd_HArray1OfHArray1OfInteger* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Sends the nested real-array handle to aoil.
/// </summary>
internal static void acdf(Handle_PDataStd_HArray1OfHArray1OfReal* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Passes the TColStd handle to aofs as a Handle_Standard_Transient*, not to aoil, matching the
/// Transient calls in accl and accm.
/// </summary>
internal static void acdh(Handle_TColStd_HArray2OfInteger* a)
{
    aofs((Handle_Standard_Transient*)a);
}
/// <summary>
/// Reads the NoteBook address from its handle.
/// </summary>
internal static PDataStd_NoteBook* acdt(Handle_PDataStd_NoteBook* a)
{
    PDataStd_NoteBook* n = (PDataStd_NoteBook*)*(long*)a;
    return n;
}
/// <summary>
/// Forwards the NoteBook object to aohn.
/// </summary>
internal static void acdw(PDataStd_NoteBook* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Reads the Real attribute address from its handle.
/// </summary>
internal static PDataStd_Real* acei(Handle_PDataStd_Real* a)
{
    PDataStd_Real* n = (PDataStd_Real*)*(long*)a;
    return n;
}
/// <summary>
/// Passes the Real attribute to aohn.
/// </summary>
internal static void acep(PDataStd_Real* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Reads the RealArray address from its handle.
/// </summary>
internal static PDataStd_RealArray* acfb(Handle_PDataStd_RealArray* a)
{
    PDataStd_RealArray* n = (PDataStd_RealArray*)*(long*)a;
    return n;
}
/// <summary>
/// Has the same body as acfb but takes the RealArray_1 handle type.
/// </summary>
internal static PDataStd_RealArray_1* acfq(Handle_PDataStd_RealArray_1* a)
{
    PDataStd_RealArray_1* n = (PDataStd_RealArray_1*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the RealList address from its handle.
/// </summary>
internal static PDataStd_RealList* acgh(Handle_PDataStd_RealList* a)
{
    PDataStd_RealList* n = (PDataStd_RealList*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the ReferenceArray address from its handle.
/// </summary>
internal static PDataStd_ReferenceArray* acgw(Handle_PDataStd_ReferenceArray* a)
{
    PDataStd_ReferenceArray* n = (PDataStd_ReferenceArray*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the ReferenceList address from its handle.
/// </summary>
internal static PDataStd_ReferenceList* achl(Handle_PDataStd_ReferenceList* a)
{
    PDataStd_ReferenceList* n = (PDataStd_ReferenceList*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the Relation address from its handle.
/// </summary>
internal static PDataStd_Relation* acia(Handle_PDataStd_Relation* a)
{
    PDataStd_Relation* n = (PDataStd_Relation*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the Tick address from its handle.
/// </summary>
internal static PDataStd_Tick* acir(Handle_PDataStd_Tick* a)
{
    PDataStd_Tick* n = (PDataStd_Tick*)*(long*)a;
    return n;
}
/// <summary>
/// Forwards the Tick object to aohn.
/// </summary>
internal static void aciu(PDataStd_Tick* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Zeroes the PDF_Attribute handle's address field. abmu passes this handle type to aoil.
/// </summary>
internal static Handle_PDF_Attribute* abmm(Handle_PDF_Attribute* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Clears the TreeNode handle's address field and returns the handle.
/// </summary>
internal static Handle_PDataStd_TreeNode* acjf(Handle_PDataStd_TreeNode* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Reads the TreeNode address from its handle.
/// </summary>
internal static PDataStd_TreeNode* acjh(Handle_PDataStd_TreeNode* a)
{
    PDataStd_TreeNode* n = (PDataStd_TreeNode*)*(long*)a;
    return n;
}
/// <summary>
/// Passes the TreeNode handle to aoil.
/// </summary>
internal static void acjp(Handle_PDataStd_TreeNode* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Reads the UAttribute address from its handle.
/// </summary>
internal static PDataStd_UAttribute* ackc(Handle_PDataStd_UAttribute* a)
{
    PDataStd_UAttribute* n = (PDataStd_UAttribute*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the Variable address from its handle.
/// </summary>
internal static PDataStd_Variable* ackr(Handle_PDataStd_Variable* a)
{
    PDataStd_Variable* n = (PDataStd_Variable*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the byte node address from its handle.
/// </summary>
internal static PDataStd_VArrayNodeOfFieldOfHArray1OfByte* aclh(Handle_PDataStd_VArrayNodeOfFieldOfHArray1OfByte* a)
{
    PDataStd_VArrayNodeOfFieldOfHArray1OfByte* n = (PDataStd_VArrayNodeOfFieldOfHArray1OfByte*)*(long*)a;
    return n;
}
/// <summary>
/// Forwards the byte node to aohn.
/// </summary>
internal static void aclm(PDataStd_VArrayNodeOfFieldOfHArray1OfByte* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Reads the nested integer node address from its handle.
/// </summary>
internal static PDataStd_VArrayNodeOfFieldOfHArray1OfHArray1OfInteger* aclx(Handle_PDataStd_VArrayNodeOfFieldOfHArray1OfHArray1OfInteger* a)
{
    PDataStd_VArrayNodeOfFieldOfHArray1OfHArray1OfInteger* n = (PDataStd_VArrayNodeOfFieldOfHArray1OfHArray1OfInteger*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the nested real node address from its handle.
/// </summary>
internal static PDataStd_VArrayNodeOfFieldOfHArray1OfHArray1OfReal* acml(Handle_PDataStd_VArrayNodeOfFieldOfHArray1OfHArray1OfReal* a)
{
    PDataStd_VArrayNodeOfFieldOfHArray1OfHArray1OfReal* n = (PDataStd_VArrayNodeOfFieldOfHArray1OfHArray1OfReal*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the HAsciiString node address from its handle.
/// </summary>
internal static PDataStd_VArrayNodeOfFieldOfHArray1OfHAsciiString* acmz(Handle_PDataStd_VArrayNodeOfFieldOfHArray1OfHAsciiString* a)
{
    PDataStd_VArrayNodeOfFieldOfHArray1OfHAsciiString* n = (PDataStd_VArrayNodeOfFieldOfHArray1OfHAsciiString*)*(long*)a;
    return n;
}
internal static void* acnn(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void acno(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// This overload of acnp returns a exactly as passed and writes nothing.
/// </summary>
internal static PDataStd_VArrayTNodeOfFieldOfHArray1OfByte* acnp(PDataStd_VArrayTNodeOfFieldOfHArray1OfByte* a)
{
    return a;
}
/// <summary>
/// Copies the single byte at aValue into the node's first byte and returns the node. For example,
/// if *aValue is 7, the first byte becomes 7 and the rest of the node is left as it was.
/// </summary>
internal static PDataStd_VArrayTNodeOfFieldOfHArray1OfByte* acnp(PDataStd_VArrayTNodeOfFieldOfHArray1OfByte* a, byte* aValue)
{
    *(byte*)a = *aValue;
    return a;
}
/// <summary>
/// Performs the same one-byte write as the two-argument acnp but returns nothing.
/// </summary>
internal static void acnq(PDataStd_VArrayTNodeOfFieldOfHArray1OfByte* a, byte* aValue)
{
    *(byte*)a = *aValue;
}
/// <summary>
/// Returns the byte node address untyped.
/// </summary>
internal static void* acnr(PDataStd_VArrayTNodeOfFieldOfHArray1OfByte* a)
{
    void* n = (void*)a;
    return n;
}
internal static void* acoc(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void acod(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Zeroes the node's first eight bytes. This is the field that acog and acoh later hand to aoil as
/// a handle, so it starts with no stored address.
/// </summary>
internal static PDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfInteger* acoe(PDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfInteger* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Returns the node address as void* without touching it.
/// </summary>
internal static void* acof(PDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfInteger* a)
{
    void* n = (void*)a;
    return n;
}
/// <summary>
/// First calls aoil on the node's leading field treated as a handle. If bit 0 of A_0 is set, it
/// then also passes the node address to aofu. For example, A_0 of 1 or 3 reaches aofu, while 0 or 2
/// does not.
/// </summary>
internal static void* acog(PDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfInteger* a, uint A_0)
{
    aoil((Handle_Standard_Persistent*)a);
    // Only the lowest bit of A_0 is tested. All higher bits have no effect.
    if ((A_0 & 1) != 0)
    {
        aofu((void*)a);
    }
    // The returned value is always a itself, whichever branch was taken.
    void* n = (void*)a;
    return n;
}
/// <summary>
/// Performs the aoil step of acog without the optional aofu step.
/// </summary>
internal static void acoh(PDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfInteger* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
internal static void* acos(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void acot(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Zeroes the leading handle field of the nested real node, for the same reason as acoe.
/// </summary>
internal static PDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfReal* acou(PDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfReal* a)
{
    *(long*)a = 0;
    return a;
}
internal static void* acov(PDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfReal* a)
{
    void* n = (void*)a;
    return n;
}
/// <summary>
/// Has the same two steps as acog: aoil on the leading field, then aofu only when bit 0 of A_0 is
/// 1.
/// </summary>
internal static void* acow(PDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfReal* a, uint A_0)
{
    aoil((Handle_Standard_Persistent*)a);
    if ((A_0 & 1) != 0)
    {
        aofu((void*)a);
    }
    void* n = (void*)a;
    return n;
}
/// <summary>
/// Runs the aoil step alone for the real node, as acoh does for the integer node.
/// </summary>
internal static void acox(PDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfReal* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
internal static void* acpi(ulong theSize)
{
    void* a = aoft(theSize);
    return a;
}
internal static void acpj(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Clears the leading handle field of the HAsciiString node.
/// </summary>
internal static PDataStd_VArrayTNodeOfFieldOfHArray1OfHAsciiString* acpk(PDataStd_VArrayTNodeOfFieldOfHArray1OfHAsciiString* a)
{
    *(long*)a = 0;
    return a;
}
internal static void* acpl(PDataStd_VArrayTNodeOfFieldOfHArray1OfHAsciiString* a)
{
    void* n = (void*)a;
    return n;
}
/// <summary>
/// Calls aoil first, then calls aofu only when A_0 is odd. It returns a either way.
/// </summary>
internal static void* acpm(PDataStd_VArrayTNodeOfFieldOfHArray1OfHAsciiString* a, uint A_0)
{
    aoil((Handle_Standard_Persistent*)a);
    if ((A_0 & 1) != 0)
    {
        aofu((void*)a);
    }
    void* n = (void*)a;
    return n;
}
/// <summary>
/// Runs only the aoil step for the HAsciiString node.
/// </summary>
internal static void acpn(PDataStd_VArrayTNodeOfFieldOfHArray1OfHAsciiString* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Reads the Axis address from its handle.
/// </summary>
internal static PDataXtd_Axis* acpz(Handle_PDataXtd_Axis* a)
{
    PDataXtd_Axis* n = (PDataXtd_Axis*)*(long*)a;
    return n;
}
/// <summary>
/// Forwards the Axis object to aohn.
/// </summary>
internal static void acqc(PDataXtd_Axis* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Zeroes the Real attribute handle. acri is its aoil counterpart.
/// </summary>
internal static Handle_PDataStd_Real* aceh(Handle_PDataStd_Real* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Clears the NamedShape handle's address field. acrj passes this handle type to aoil.
/// </summary>
internal static Handle_PNaming_NamedShape* acqo(Handle_PNaming_NamedShape* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Reads the Constraint address from its handle.
/// </summary>
internal static PDataXtd_Constraint* acqr(Handle_PDataXtd_Constraint* a)
{
    PDataXtd_Constraint* n = (PDataXtd_Constraint*)*(long*)a;
    return n;
}
internal static void acri(Handle_PDataStd_Real* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
internal static void acrj(Handle_PNaming_NamedShape* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Reads the Geometry address from its handle.
/// </summary>
internal static PDataXtd_Geometry* acrw(Handle_PDataXtd_Geometry* a)
{
    PDataXtd_Geometry* n = (PDataXtd_Geometry*)*(long*)a;
    return n;
}
internal static void acsb(PDataXtd_Geometry* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Zeroes the Integer attribute handle. actl passes this handle type to aoil.
/// </summary>
internal static Handle_PDataStd_Integer* abyb(Handle_PDataStd_Integer* a)
{
    *(long*)a = 0;
    return a;
}
/// <summary>
/// Reads the PatternStd address from its handle.
/// </summary>
internal static PDataXtd_PatternStd* acso(Handle_PDataXtd_PatternStd* a)
{
    PDataXtd_PatternStd* n = (PDataXtd_PatternStd*)*(long*)a;
    return n;
}
internal static void actl(Handle_PDataStd_Integer* a)
{
    aoil((Handle_Standard_Persistent*)a);
}
/// <summary>
/// Reads the Placement address from its handle.
/// </summary>
internal static PDataXtd_Placement* acui(Handle_PDataXtd_Placement* a)
{
    PDataXtd_Placement* n = (PDataXtd_Placement*)*(long*)a;
    return n;
}
internal static void acul(PDataXtd_Placement* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Reads the Plane address from its handle.
/// </summary>
internal static PDataXtd_Plane* acux(Handle_PDataXtd_Plane* a)
{
    PDataXtd_Plane* n = (PDataXtd_Plane*)*(long*)a;
    return n;
}
internal static void acva(PDataXtd_Plane* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Reads the Point address from its handle.
/// </summary>
internal static PDataXtd_Point* acvm(Handle_PDataXtd_Point* a)
{
    PDataXtd_Point* n = (PDataXtd_Point*)*(long*)a;
    return n;
}
internal static void acvp(PDataXtd_Point* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Reads the Position address from its handle.
/// </summary>
internal static PDataXtd_Position* acwb(Handle_PDataXtd_Position* a)
{
    PDataXtd_Position* n = (PDataXtd_Position*)*(long*)a;
    return n;
}
internal static void acwf(PDataXtd_Position* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Reads the Shape address from its handle.
/// </summary>
internal static PDataXtd_Shape* acwt(Handle_PDataXtd_Shape* a)
{
    PDataXtd_Shape* n = (PDataXtd_Shape*)*(long*)a;
    return n;
}
internal static void acww(PDataXtd_Shape* a)
{
    aohn((Standard_Persistent*)a);
}
/// <summary>
/// Reads the PDF_Attribute address stored in the handle that abmm zeroes.
/// </summary>
internal static PDF_Attribute* acxh(Handle_PDF_Attribute* a)
{
    PDF_Attribute* n = (PDF_Attribute*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the PDF_Data address from its handle.
/// </summary>
internal static PDF_Data* acxt(Handle_PDF_Data* a)
{
    PDF_Data* n = (PDF_Data*)*(long*)a;
    return n;
}
/// <summary>
/// acyo and acyp are identical forwards to aofu.
/// </summary>
internal static void acyo(void* theAddress)
{
    aofu(theAddress);
}
internal static void acyp(void* theAddress)
{
    aofu(theAddress);
}
/// <summary>
/// Reads the attribute-array address from the handle that abrf zeroes.
/// </summary>
internal static PDF_HAttributeArray1* acys(Handle_PDF_HAttributeArray1* a)
{
    PDF_HAttributeArray1* n = (PDF_HAttributeArray1*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the Reference address from its handle.
/// </summary>
internal static PDF_Reference* aczo(Handle_PDF_Reference* a)
{
    PDF_Reference* n = (PDF_Reference*)*(long*)a;
    return n;
}
/// <summary>
/// Reads the TagSource address from its handle's first field.
/// </summary>
internal static PDF_TagSource* adad(Handle_PDF_TagSource* a)
{
    PDF_TagSource* n = (PDF_TagSource*)*(long*)a;
    return n;
}
}
