internal partial class Module1
{
    /// <summary>
    /// Makes handle a a copy of aHandle. The address in aHandle's first pointer-sized word is
    /// written into a, and only then is a passed to bzyc. bzyc therefore sees the new address and
    /// not whatever a held before. The method returns a so calls can be chained. If aHandle holds
    /// null, a ends up null and bzyc still runs on it.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Handle_TopOpeBRepBuild_IndexedDataMapNodeOfIndexedDataMapOfShapeVertexInfo* bvht(Handle_TopOpeBRepBuild_IndexedDataMapNodeOfIndexedDataMapOfShapeVertexInfo* a, Handle_TopOpeBRepBuild_IndexedDataMapNodeOfIndexedDataMapOfShapeVertexInfo* aHandle)
    {
        *(long**)a = *(long**)aHandle;
        // This call must follow the store above. bzyc receives the handle rather than the target,
        // so it can only act on the address already placed in it.
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// This overload fills handle a from a raw pointer instead of another handle. anItem is written
    /// straight into the handle's first word, so a null anItem gives an empty handle that is still
    /// passed to bzyc.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepBuild_IndexedDataMapNodeOfIndexedDataMapOfShapeVertexInfo* bvht(Handle_TopOpeBRepBuild_IndexedDataMapNodeOfIndexedDataMapOfShapeVertexInfo* a, TopOpeBRepBuild_IndexedDataMapNodeOfIndexedDataMapOfShapeVertexInfo* anItem)
    {
        *(void**)a = anItem;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Returns the address held in the handle's first word with no null check, so an empty handle
    /// yields null. Unlike the two overloads above, it does not call bzyc.
    /// </summary>
    internal unsafe static TopOpeBRepBuild_IndexedDataMapNodeOfIndexedDataMapOfShapeVertexInfo* bvhu(Handle_TopOpeBRepBuild_IndexedDataMapNodeOfIndexedDataMapOfShapeVertexInfo* a)
    {
        var anItem = *(TopOpeBRepBuild_IndexedDataMapNodeOfIndexedDataMapOfShapeVertexInfo**)a;
        return anItem;
    }

    /// <summary>
    /// Passes the requested byte count unchanged to bzye and returns its pointer as is. There is no
    /// zero-size or null check here. The many other single-argument size wrappers in this class
    /// have the same body.
    /// </summary>
    internal unsafe static void* bvio(ulong theSize)
    {
        return bzye(theSize);
    }

    /// <summary>
    /// Passes theAddress straight to bzyf with no null check of its own. What happens for null
    /// depends entirely on bzyf, and the same holds for every other address wrapper here.
    /// </summary>
    internal unsafe static void bvip(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static TopOpeBRepBuild_VertexInfo* bviq(TopOpeBRepBuild_IndexedDataMapOfShapeVertexInfo* a, int I)
    {
        return ckmu(a, I);
    }

    /// <summary>
    /// Always calls ckmk with a fixed second argument of 1. Callers cannot pass any other value
    /// through this wrapper.
    /// </summary>
    internal unsafe static void bvir(TopOpeBRepBuild_IndexedDataMapOfShapeVertexInfo* a)
    {
        ckmk(a, 1);
    }

    internal unsafe static void* bvjc(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvjd(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Returns 1 when the iterator's first word is non-null and 0 when it is null. For example, a
    /// first word of null gives 0, so a loop guarded by this test never runs its body.
    /// </summary>
    internal unsafe static uint bvje(TopOpeBRepBuild_ListIteratorOfListOfListOfLoop* a)
    {
        // The uint result is used as a boolean. Only the first word is read, and nothing is
        // advanced or changed.
        return (uint)(*(long**)a != null ? 1 : 0);
    }

    internal unsafe static void bvjf(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// First runs ckcb on the list, then uses bit 0 of A_0 to decide whether the list's own storage
    /// goes to bzyf. For example, A_0 = 1 or 3 frees it, while A_0 = 0 or 2 does not. ckcb must
    /// come first because it is handed a while the storage is still held.
    /// </summary>
    internal unsafe static void* bvjg(TopOpeBRepBuild_ListOfListOfLoop* a, uint A_0)
    {
        ckcb(a);
        if (((A_0) & 1) != 0)
            bzyf(a);
        // a is returned whether or not bit 0 was set.
        return a;
    }

    internal unsafe static void* bvjr(ulong theSize)
    {
        return bzye(theSize);
    }

    /// <summary>
    /// Same first-word null test as bvje, here for an iterator over a list of loops.
    /// </summary>
    internal unsafe static uint bvjs(TopOpeBRepBuild_ListIteratorOfListOfLoop* a)
    {
        return (uint)(*(long**)a != null ? 1 : 0);
    }

    internal unsafe static void* bvkd(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvke(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Same first-word null test, for a pave-list iterator. It returns 1 while that word is
    /// non-null.
    /// </summary>
    internal unsafe static uint bvkf(TopOpeBRepBuild_ListIteratorOfListOfPave* a)
    {
        return (uint)(*(long**)a != null ? 1 : 0);
    }

    internal unsafe static void bvkg(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Runs the same ckni step as bvki, but never passes the list to bzyf, whatever the caller
    /// intends.
    /// </summary>
    internal unsafe static void bvkh(TopOpeBRepBuild_ListOfPave* a)
    {
        ckni(a);
    }

    /// <summary>
    /// Runs ckni, then frees the list only when bit 0 of A_0 is set. A_0 = 0 leaves the storage in
    /// place.
    /// </summary>
    internal unsafe static void* bvki(TopOpeBRepBuild_ListOfPave* a, uint A_0)
    {
        ckni(a);
        if (((A_0) & 1) != 0)
            bzyf(a);
        return a;
    }

    /// <summary>
    /// Passes the Pave handle, viewed as a Handle_Standard_Transient, to bzyd. Only the handle's
    /// pointer layout is relied on here.
    /// </summary>
    internal unsafe static void bvkj(Handle_TopOpeBRepBuild_Pave* a)
    {
        bzyd((Handle_Standard_Transient*)a);
    }

    internal unsafe static void bvku(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bvkv(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvkw(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Same first-word null test as the other iterator wrappers, for a list-of-shape-list iterator.
    /// </summary>
    internal unsafe static uint bvkx(TopOpeBRepBuild_ListIteratorOfListOfShapeListOfShape* a)
    {
        return (uint)(*(long**)a != null ? 1 : 0);
    }

    /// <summary>
    /// Forwards both lists to ckns in the order given, with a first and Other second. Nothing is
    /// returned.
    /// </summary>
    internal unsafe static void bvlk(TopOpeBRepBuild_ListOfLoop* a, TopOpeBRepBuild_ListOfLoop* Other)
    {
        ckns(a, Other);
    }

    /// <summary>
    /// Builds a list-node handle from a raw pointer, using the same store-then-bzyc order as bvht.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepBuild_ListNodeOfListOfListOfLoop* buva(Handle_TopOpeBRepBuild_ListNodeOfListOfListOfLoop* a, TopOpeBRepBuild_ListNodeOfListOfListOfLoop* anItem)
    {
        *(void**)a = anItem;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Unchecked read of the node address in the handle's first word. An empty handle gives null.
    /// </summary>
    internal unsafe static TopOpeBRepBuild_ListNodeOfListOfListOfLoop* bvll(Handle_TopOpeBRepBuild_ListNodeOfListOfListOfLoop* a)
    {
        var anItem = *(TopOpeBRepBuild_ListNodeOfListOfListOfLoop**)a;
        return anItem;
    }

    /// <summary>
    /// Same store-then-bzyc pattern for a loop-list node handle.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepBuild_ListNodeOfListOfLoop* buuo(Handle_TopOpeBRepBuild_ListNodeOfListOfLoop* a, TopOpeBRepBuild_ListNodeOfListOfLoop* anItem)
    {
        *(void**)a = anItem;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Returns the stored node address without calling bzyc or checking for null.
    /// </summary>
    internal unsafe static TopOpeBRepBuild_ListNodeOfListOfLoop* bvma(Handle_TopOpeBRepBuild_ListNodeOfListOfLoop* a)
    {
        var anItem = *(TopOpeBRepBuild_ListNodeOfListOfLoop**)a;
        return anItem;
    }

    /// <summary>
    /// Sets the handle to empty by writing null directly. No helper is called, so the previous
    /// contents of a are overwritten without being passed to bzyc, bzyd or bzys.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepBuild_Pave* buvg(Handle_TopOpeBRepBuild_Pave* a)
    {
        *(long**)a = null;
        return a;
    }

    /// <summary>
    /// Unlike the copy overloads, this method does not write a's slot itself. It reads the address
    /// stored in aHandle and gives both a and that address to bzys, which decides what a ends up
    /// holding. If aHandle is empty, bzys receives a null pointer.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepBuild_Pave* bvmp(Handle_TopOpeBRepBuild_Pave* a, Handle_TopOpeBRepBuild_Pave* aHandle)
    {
        var t0 = *(long**)aHandle;
        bzys((Handle_Standard_Transient*)a, (Standard_Transient*)t0);
        return a;
    }

    /// <summary>
    /// Same store-then-bzyc pattern, for a pave-list node handle.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepBuild_ListNodeOfListOfPave* buvi(Handle_TopOpeBRepBuild_ListNodeOfListOfPave* a, TopOpeBRepBuild_ListNodeOfListOfPave* anItem)
    {
        *(void**)a = anItem;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    internal unsafe static TopOpeBRepBuild_ListNodeOfListOfPave* bvmq(Handle_TopOpeBRepBuild_ListNodeOfListOfPave* a)
    {
        var anItem = *(TopOpeBRepBuild_ListNodeOfListOfPave**)a;
        return anItem;
    }

    /// <summary>
    /// Same store-then-bzyc pattern, for a node handle of a list of shape lists.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepBuild_ListNodeOfListOfShapeListOfShape* bvbw(Handle_TopOpeBRepBuild_ListNodeOfListOfShapeListOfShape* a, TopOpeBRepBuild_ListNodeOfListOfShapeListOfShape* anItem)
    {
        *(void**)a = anItem;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    internal unsafe static TopOpeBRepBuild_ListNodeOfListOfShapeListOfShape* bvnf(Handle_TopOpeBRepBuild_ListNodeOfListOfShapeListOfShape* a)
    {
        var anItem = *(TopOpeBRepBuild_ListNodeOfListOfShapeListOfShape**)a;
        return anItem;
    }

    internal unsafe static void* bvnw(ulong theSize)
    {
        return bzye(theSize);
    }

    /// <summary>
    /// Emptiness test that returns 1 when the list's first word is null and 0 otherwise. This is
    /// the reverse of the iterator tests such as bvje, which return 1 for non-null.
    /// </summary>
    internal unsafe static uint bvnx(TopOpeBRepBuild_ListOfListOfLoop* a)
    {
        return (uint)(*(long**)a == null ? 1 : 0);
    }

    internal unsafe static void* bvoi(ulong theSize)
    {
        return bzye(theSize);
    }

    /// <summary>
    /// Same null-means-empty test, for a list of loops.
    /// </summary>
    internal unsafe static uint bvoj(TopOpeBRepBuild_ListOfLoop* a)
    {
        return (uint)(*(long**)a == null ? 1 : 0);
    }

    internal unsafe static void* bvou(ulong theSize)
    {
        return bzye(theSize);
    }

    /// <summary>
    /// Same null-means-empty test, for a list of paves.
    /// </summary>
    internal unsafe static uint bvov(TopOpeBRepBuild_ListOfPave* a)
    {
        return (uint)(*(long**)a == null ? 1 : 0);
    }

    internal unsafe static void* bvpg(ulong theSize)
    {
        return bzye(theSize);
    }

    /// <summary>
    /// Same null-means-empty test, for a list of shape lists.
    /// </summary>
    internal unsafe static uint bvph(TopOpeBRepBuild_ListOfShapeListOfShape* a)
    {
        return (uint)(*(long**)a == null ? 1 : 0);
    }

    /// <summary>
    /// Builds a Loop handle from a raw pointer. The store must come before bzyc, as in bvht.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepBuild_Loop* buum(Handle_TopOpeBRepBuild_Loop* a, TopOpeBRepBuild_Loop* anItem)
    {
        *(void**)a = anItem;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Returns the Loop address held by the handle, with no null check.
    /// </summary>
    internal unsafe static TopOpeBRepBuild_Loop* bvps(Handle_TopOpeBRepBuild_Loop* a)
    {
        var anItem = *(TopOpeBRepBuild_Loop**)a;
        return anItem;
    }

    internal unsafe static void* bvqq(ulong theSize)
    {
        return bzye(theSize);
    }

    /// <summary>
    /// This buvg overload fills the handle from a raw Pave pointer and passes it to bzyc. The
    /// single-argument buvg, by contrast, only writes null.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepBuild_Pave* buvg(Handle_TopOpeBRepBuild_Pave* a, TopOpeBRepBuild_Pave* anItem)
    {
        *(void**)a = anItem;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Unchecked read of the Pave address in the handle.
    /// </summary>
    internal unsafe static TopOpeBRepBuild_Pave* bvrc(Handle_TopOpeBRepBuild_Pave* a)
    {
        var anItem = *(TopOpeBRepBuild_Pave**)a;
        return anItem;
    }

    internal unsafe static void* bvrq(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvrr(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void bvrs(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bvsh(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvsi(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void bvsj(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bvsx(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void* bvti(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void* bvtt(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvtu(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bvuf(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvug(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bvur(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvus(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Views the ShellToSolid object as a TopTools_ListOfShape and runs cabc on it. This cast
    /// relies on the object's storage beginning with that list. Bit 0 of A_0 then decides whether
    /// bzyf releases the object itself.
    /// </summary>
    internal unsafe static void* bvut(TopOpeBRepBuild_ShellToSolid* a, uint A_0)
    {
        cabc((TopTools_ListOfShape*)a);
        if (((A_0) & 1) != 0)
            bzyf(a);
        return a;
    }

    /// <summary>
    /// Runs only the cabc step of bvut and never frees the storage.
    /// </summary>
    internal unsafe static void bvuu(TopOpeBRepBuild_ShellToSolid* a)
    {
        cabc((TopTools_ListOfShape*)a);
    }

    /// <summary>
    /// Passes a and A_0, both viewed as TopTools_ListOfShape, to cahf in that order. It returns a
    /// for chaining, and cahf's result is not used.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static TopOpeBRepBuild_ShellToSolid* bvuv(TopOpeBRepBuild_ShellToSolid* a, TopOpeBRepBuild_ShellToSolid* A_0)
    {
        cahf((TopTools_ListOfShape*)a, (TopTools_ListOfShape*)A_0);
        return a;
    }

    internal unsafe static void* bvvg(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvvh(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void bvvi(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bvvv(ulong theSize)
    {
        return bzye(theSize);
    }

    /// <summary>
    /// Copies the address from aHandle into a and then calls bzyc, in the same order as bvht, for a
    /// shape-state map node handle.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfShapeState* bvwg(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfShapeState* a, Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfShapeState* aHandle)
    {
        *(long**)a = *(long**)aHandle;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Calls ckrs with a fixed second argument of 1, like the other map wrappers here such as bvir
    /// and bwbm.
    /// </summary>
    internal unsafe static void bvwh(TopOpeBRepDS_DataMapOfShapeState* a)
    {
        ckrs(a, 1);
    }

    internal unsafe static void bvwi(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Runs anes on the classifier, then frees it through bzyf only when bit 0 of A_0 is set. a is
    /// returned in both cases.
    /// </summary>
    internal unsafe static void* bvwj(TopOpeBRepTool_ShapeClassifier* a, uint A_0)
    {
        anes(a);
        if (((A_0) & 1) != 0)
            bzyf(a);
        return a;
    }

    internal unsafe static void* bvwk(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvwl(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bvww(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvwx(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bvxi(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvxt(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void bvxu(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bvxv(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvxw(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void bvxx(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bvyo(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvyp(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bvza(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvzb(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// WireToFace twin of bvut. It runs cabc on the object viewed as a TopTools_ListOfShape, then
    /// frees it when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* bvzc(TopOpeBRepBuild_WireToFace* a, uint A_0)
    {
        cabc((TopTools_ListOfShape*)a);
        if (((A_0) & 1) != 0)
            bzyf(a);
        return a;
    }

    /// <summary>
    /// Runs the cabc step only, with no release.
    /// </summary>
    internal unsafe static void bvzd(TopOpeBRepBuild_WireToFace* a)
    {
        cabc((TopTools_ListOfShape*)a);
    }

    /// <summary>
    /// Passes both objects, viewed as TopTools_ListOfShape, to cahf and returns a, as bvuv does.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static TopOpeBRepBuild_WireToFace* bvze(TopOpeBRepBuild_WireToFace* a, TopOpeBRepBuild_WireToFace* A_0)
    {
        cahf((TopTools_ListOfShape*)a, (TopTools_ListOfShape*)A_0);
        return a;
    }

    internal unsafe static void* bvzp(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bvzq(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Handle copy that writes the address first and then calls bzyc, for the node type of a map
    /// from integers to interference lists.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfIntegerListOfInterference* bwab(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfIntegerListOfInterference* a, Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfIntegerListOfInterference* aHandle)
    {
        *(long**)a = *(long**)aHandle;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    internal unsafe static void bwac(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bwad(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwae(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Unlike bvlk and bwlz, this method returns its callee's result. The caller gets ckub's
    /// pointer rather than a directly.
    /// </summary>
    internal unsafe static TopOpeBRepDS_DataMapOfIntegerListOfInterference* bwaf(TopOpeBRepDS_DataMapOfIntegerListOfInterference* a, TopOpeBRepDS_DataMapOfIntegerListOfInterference* Other)
    {
        return ckub(a, Other);
    }

    /// <summary>
    /// Calls ckuc with the map alone. bwah instead calls ckua with the fixed argument 1.
    /// </summary>
    internal unsafe static void bwag(TopOpeBRepDS_DataMapOfIntegerListOfInterference* a)
    {
        ckuc(a);
    }

    internal unsafe static void bwah(TopOpeBRepDS_DataMapOfIntegerListOfInterference* a)
    {
        // The second argument is always 1 and cannot be set by callers.
        ckua(a, 1);
    }

    internal unsafe static void* bwai(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwaj(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Runs bwao on the array. This is the same step bwaw takes before it optionally frees.
    /// </summary>
    internal unsafe static void bwak(TopOpeBRepDS_Array1OfDataMapOfIntegerListOfInterference* a)
    {
        bwao(a);
    }

    /// <summary>
    /// Returns the first 32-bit integer stored at the start of the array object. No other field is
    /// read and nothing is validated.
    /// </summary>
    internal unsafe static int bwaq(TopOpeBRepDS_Array1OfDataMapOfIntegerListOfInterference* a)
    {
        return *(int*)a;
    }

    /// <summary>
    /// Runs bwao, then releases the array's storage only when bit 0 of A_0 is set. For example, A_0
    /// = 2 keeps the storage.
    /// </summary>
    internal unsafe static void* bwaw(TopOpeBRepDS_Array1OfDataMapOfIntegerListOfInterference* a, uint A_0)
    {
        bwao(a);
        if (((A_0) & 1) != 0)
            bzyf(a);
        return a;
    }

    internal unsafe static void bwbh(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Runs capg on the interference list, then frees it if bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* bwbi(TopOpeBRepDS_ListOfInterference* a, uint A_0)
    {
        capg(a);
        if (((A_0) & 1) != 0)
            bzyf(a);
        return a;
    }

    /// <summary>
    /// Copies the Association handle's address and then calls bzyc, in that order.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Handle_TopOpeBRepDS_Association* bwbj(Handle_TopOpeBRepDS_Association* a, Handle_TopOpeBRepDS_Association* aHandle)
    {
        *(long**)a = *(long**)aHandle;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Builds an Association handle from a raw pointer. A null anItem still reaches bzyc.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepDS_Association* bwbj(Handle_TopOpeBRepDS_Association* a, TopOpeBRepDS_Association* anItem)
    {
        *(void**)a = anItem;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Returns the stored Association address with no null check.
    /// </summary>
    internal unsafe static TopOpeBRepDS_Association* bwbk(Handle_TopOpeBRepDS_Association* a)
    {
        var anItem = *(TopOpeBRepDS_Association**)a;
        return anItem;
    }

    /// <summary>
    /// Handle copy that writes the address and then calls bzyc, for a node of a map from
    /// interferences to interference lists.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceListOfInterference* bwbl(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceListOfInterference* a, Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceListOfInterference* aHandle)
    {
        *(long**)a = *(long**)aHandle;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Calls ckui with the map and a fixed argument of 1.
    /// </summary>
    internal unsafe static void bwbm(TopOpeBRepDS_DataMapOfInterferenceListOfInterference* a)
    {
        ckui(a, 1);
    }

    internal unsafe static void bwbx(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void bwby(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void bwbz(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Runs ayfh on the Curve, then frees it through bzyf only when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* bwca(TopOpeBRepDS_Curve* a, uint A_0)
    {
        ayfh(a);
        if (((A_0) & 1) != 0)
            bzyf(a);
        return a;
    }

    internal unsafe static void bwcb(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Passes the Surface, viewed as a Handle_Standard_Transient, to bzyd, so its first field is
    /// treated as a handle. Bit 0 of A_0 then decides whether the Surface storage itself is freed.
    /// </summary>
    internal unsafe static void* bwcc(TopOpeBRepDS_Surface* a, uint A_0)
    {
        bzyd((Handle_Standard_Transient*)a);
        if (((A_0) & 1) != 0)
            bzyf(a);
        return a;
    }

    internal unsafe static void* bwcd(ulong theSize)
    {
        return bzye(theSize);
    }

    /// <summary>
    /// Copies the Check handle's address and then calls bzyc.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Handle_TopOpeBRepDS_Check* bwco(Handle_TopOpeBRepDS_Check* a, Handle_TopOpeBRepDS_Check* aHandle)
    {
        *(long**)a = *(long**)aHandle;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Builds a Check handle from a raw pointer, storing it before calling bzyc.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepDS_Check* bwco(Handle_TopOpeBRepDS_Check* a, TopOpeBRepDS_Check* anItem)
    {
        *(void**)a = anItem;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Unchecked read of the Check address in the handle.
    /// </summary>
    internal unsafe static TopOpeBRepDS_Check* bwcp(Handle_TopOpeBRepDS_Check* a)
    {
        var anItem = *(TopOpeBRepDS_Check**)a;
        return anItem;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfCheckStatus* bwcq(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfCheckStatus* a, Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfCheckStatus* aHandle)
    {
        *(long**)a = *(long**)aHandle;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Calls ckvq with the fixed argument 1.
    /// </summary>
    internal unsafe static void bwcr(TopOpeBRepDS_DataMapOfCheckStatus* a)
    {
        ckvq(a, 1);
    }

    internal unsafe static void* bwdc(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwdo(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Runs capg on GeometryData viewed as an interference list, so the object must begin with that
    /// list. Bit 0 of A_0 then selects freeing.
    /// </summary>
    internal unsafe static void* bwdp(TopOpeBRepDS_GeometryData* a, uint A_0)
    {
        capg((TopOpeBRepDS_ListOfInterference*)a);
        if (((A_0) & 1) != 0)
            bzyf(a);
        return a;
    }

    /// <summary>
    /// Runs the same capg step without any release.
    /// </summary>
    internal unsafe static void bwdq(TopOpeBRepDS_GeometryData* a)
    {
        capg((TopOpeBRepDS_ListOfInterference*)a);
    }

    internal unsafe static void* bwdr(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwds(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bwee(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwef(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bweq(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwer(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void bwfe(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Builds an Interference handle from a raw pointer, with the store coming before bzyc.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepDS_Interference* andk(Handle_TopOpeBRepDS_Interference* a, TopOpeBRepDS_Interference* anItem)
    {
        *(void**)a = anItem;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Copies a CurvePointInterference handle's address and then calls bzyc.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Handle_TopOpeBRepDS_CurvePointInterference* bwff(Handle_TopOpeBRepDS_CurvePointInterference* a, Handle_TopOpeBRepDS_CurvePointInterference* aHandle)
    {
        *(long**)a = *(long**)aHandle;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Same type, filled from a raw pointer instead of a handle.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepDS_CurvePointInterference* bwff(Handle_TopOpeBRepDS_CurvePointInterference* a, TopOpeBRepDS_CurvePointInterference* anItem)
    {
        *(void**)a = anItem;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Returns the stored CurvePointInterference address with no null check.
    /// </summary>
    internal unsafe static TopOpeBRepDS_CurvePointInterference* bwfg(Handle_TopOpeBRepDS_CurvePointInterference* a)
    {
        var anItem = *(TopOpeBRepDS_CurvePointInterference**)a;
        return anItem;
    }

    /// <summary>
    /// Passes the Interference to bzyq as a Standard_Transient pointer. bwfl and bwlm do the same
    /// for their types, relying on each object starting with the Standard_Transient layout.
    /// </summary>
    internal unsafe static void bwfk(TopOpeBRepDS_Interference* a)
    {
        bzyq((Standard_Transient*)a);
    }

    internal unsafe static void bwfl(TopOpeBRepDS_CurvePointInterference* a)
    {
        bzyq((Standard_Transient*)a);
    }

    internal unsafe static void* bwfx(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwfy(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bwgj(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwgk(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bwgv(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwgw(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Handle copy that writes the address and then calls bzyc, for a node of a map from
    /// interferences to shapes.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceShape* bwhh(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceShape* a, Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceShape* aHandle)
    {
        *(long**)a = *(long**)aHandle;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Calls ckyi with the fixed argument 1.
    /// </summary>
    internal unsafe static void bwhi(TopOpeBRepDS_DataMapOfInterferenceShape* a)
    {
        ckyi(a, 1);
    }

    internal unsafe static void* bwhj(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwhk(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void bwhv(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Runs cabc on the object viewed as a TopTools_ListOfShape, then frees it when bit 0 of A_0 is
    /// set. A_0 = 0 only runs cabc.
    /// </summary>
    internal unsafe static void* bwhw(TopOpeBRepDS_ListOfShapeOn1State* a, uint A_0)
    {
        cabc((TopTools_ListOfShape*)a);
        if (((A_0) & 1) != 0)
            bzyf(a);
        return a;
    }

    /// <summary>
    /// Runs the cabc step alone, with no release.
    /// </summary>
    internal unsafe static void bwhx(TopOpeBRepDS_ListOfShapeOn1State* a)
    {
        cabc((TopTools_ListOfShape*)a);
    }

    internal unsafe static void* bwhy(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwhz(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bwik(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwil(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bwiw(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwix(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void bwji(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Handle copy that writes the address and then calls bzyc, for a node of a map from integers
    /// to shape data.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Handle_TopOpeBRepDS_DataMapNodeOfMapOfIntegerShapeData* bwjj(Handle_TopOpeBRepDS_DataMapNodeOfMapOfIntegerShapeData* a, Handle_TopOpeBRepDS_DataMapNodeOfMapOfIntegerShapeData* aHandle)
    {
        *(long**)a = *(long**)aHandle;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Calls ckyz with the fixed argument 1.
    /// </summary>
    internal unsafe static void bwjk(TopOpeBRepDS_MapOfIntegerShapeData* a)
    {
        ckyz(a, 1);
    }

    internal unsafe static void* bwjn(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwjo(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bwjz(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwka(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bwkl(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwkm(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal unsafe static void* bwkx(ulong theSize)
    {
        return bzye(theSize);
    }

    internal unsafe static void bwky(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// This bwcq overload fills the handle from a raw node pointer rather than another handle. The
    /// address is stored before bzyc is called.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfCheckStatus* bwcq(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfCheckStatus* a, TopOpeBRepDS_DataMapNodeOfDataMapOfCheckStatus* anItem)
    {
        *(void**)a = anItem;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Returns the node address held by the handle, with no null check.
    /// </summary>
    internal unsafe static TopOpeBRepDS_DataMapNodeOfDataMapOfCheckStatus* bwlj(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfCheckStatus* a)
    {
        var anItem = *(TopOpeBRepDS_DataMapNodeOfDataMapOfCheckStatus**)a;
        return anItem;
    }

    /// <summary>
    /// Passes the node to bzyq viewed as a Standard_Transient, like bwfk.
    /// </summary>
    internal unsafe static void bwlm(TopOpeBRepDS_DataMapNodeOfDataMapOfCheckStatus* a)
    {
        bzyq((Standard_Transient*)a);
    }

    /// <summary>
    /// Forwards both interference lists to ckzm, with a first and Other second, and returns
    /// nothing.
    /// </summary>
    internal unsafe static void bwlz(TopOpeBRepDS_ListOfInterference* a, TopOpeBRepDS_ListOfInterference* Other)
    {
        ckzm(a, Other);
    }

    /// <summary>
    /// This bwab overload fills the handle from a raw pointer, storing it before bzyc, to match the
    /// copy form at the first bwab.
    /// </summary>
    internal unsafe static Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfIntegerListOfInterference* bwab(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfIntegerListOfInterference* a, TopOpeBRepDS_DataMapNodeOfDataMapOfIntegerListOfInterference* anItem)
    {
        *(void**)a = anItem;
        bzyc((Handle_Standard_Transient*)a);
        return a;
    }
}
