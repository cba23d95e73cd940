internal unsafe partial class Module1
{
    #region from HLRAlgo_Array1OfPISeg

    // HLRAlgo_Array1OfPISeg* opIndirection(HLRAlgo_Array1OfPISeg* pointer)
    internal static unsafe HLRAlgo_HArray1OfPISeg* bfxm(Handle_HLRAlgo_HArray1OfPISeg* a)
    {
        // The handle keeps its object's address in its first eight bytes. That word is read as a
        // long and cast to the array type, so a handle zeroed by one of the CreateHandle-style
        // helpers gives null here. A full 64-bit word is taken, which matches a pointer's size
        // only in a 64-bit process.
        var t1 = (HLRAlgo_HArray1OfPISeg*)(*(long*)(a));

        // The pointer is returned without a null check. A caller that dereferences it must already
        // know the handle is not empty, and a itself must not be null because it is read
        // unguarded.
        return t1;
    }
    #endregion
    #region from Handle_HLRAlgo_HArray1OfTData

    // HLRAlgo_HArray1OfTData* operator=(const HLRAlgo_HArray1OfTData* theHandle)
    internal static unsafe Handle_HLRAlgo_HArray1OfTData* bfyj(Handle_HLRAlgo_HArray1OfTData* a,
                                                               Handle_HLRAlgo_HArray1OfTData* aHandle)
    {

        //增加引用计数器   
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));

        // bzys gets a and the source address together, so it still reaches the object held
        // before.
        return a;
    }

    // HLRAlgo_HArray1OfTData* operator=(const HLRAlgo_HArray1OfTData* theItem)
    internal static unsafe Handle_HLRAlgo_HArray1OfTData* bfyj(Handle_HLRAlgo_HArray1OfTData* a,
                                                               HLRAlgo_HArray1OfTData* anItem)
    {

        //增加引用计数器   
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(anItem));

        // A null anItem leaves the handle empty; bzys is still called with it.
        return a;
    }

    // HLRAlgo_Array1OfTData* opIndirection(HLRAlgo_Array1OfTData* pointer)
    internal static unsafe HLRAlgo_HArray1OfTData* bfyk(Handle_HLRAlgo_HArray1OfTData* a)
    {
        // This is the same dereference as bfxm, for the TData array handle. The first 64-bit word
        // becomes the typed result, and a stored 0 comes back as null.
        var t1 = (HLRAlgo_HArray1OfTData*)(*(long*)(a));
        return t1;
    }


    #endregion
    #region from HLRAlgo_Array1OfPISeg
    // void HLRAlgo_Array1OfPISeg_opDelete(void* theAddress)
    internal static unsafe void bfzh(void* theAddress)
    {
        // The release goes straight to bzyf, the routine every opDelete-style helper in this class
        // calls. It pairs with bfzi, whose block comes from bzye.
        bzyf(theAddress);
    }
    // void* HLRAlgo_Array1OfPISeg_opNew(size_t theSize)
    internal static unsafe void* bfzi(ulong theSize)
    {
        // The requested byte count passes through unchanged as an unsigned 64-bit size. Any
        // rounding, zero-size or failure handling belongs to bzye; the block comes back untyped
        // for the caller to construct into.
        return bzye(theSize);
    }
    // void HLRAlgo_Array1OfPISeg_opDeleteArray(void* theAddress)
    internal static unsafe void bfzj(void* theAddress)
    {
        // The array-delete form makes the same bzyf call as the single-object form bfzh, so both
        // kinds of block are released the same way at this level.
        bzyf(theAddress);
    }
    #endregion

    #region from HLRAlgo_Interference

    // HLRAlgo_Intersection& opIndirection(HLRAlgo_Intersection& pointer)
    internal static unsafe HLRAlgo_Intersection* bfzk(HLRAlgo_Interference* a)
    {
        // The cast changes only the static type, not the address. HLRAlgo_Interference is read
        // with its HLRAlgo_Intersection part at offset zero, so writes through the result alter
        // the interference itself.
        var t1 = (HLRAlgo_Intersection*)(a);
        return t1;
    }

    // HLRAlgo_Intersection& opReference(HLRAlgo_Intersection& ref)
    internal static unsafe HLRAlgo_Intersection* bfzp(HLRAlgo_Interference* a)
    {
        // This returns the same address as bfzk. The C++ indirection and reference forms both
        // become a plain pointer to the interference's first bytes here.
        var t1 = (HLRAlgo_Intersection*)(a);
        return t1;
    }
    #endregion
    #region from Handle_HLRAlgo_ListNodeOfInterferenceList

    // HLRAlgo_ListNodeOfInterferenceList* operator=(const HLRAlgo_ListNodeOfInterferenceList* theHandle)
    internal static unsafe Handle_HLRAlgo_ListNodeOfInterferenceList* bgab(Handle_HLRAlgo_ListNodeOfInterferenceList* a,
                                                                           Handle_HLRAlgo_ListNodeOfInterferenceList* aHandle)
    {
        //增加引用计数器
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));

        // The address read from aHandle's first word reaches bzys together with the target handle.
        // Returning a lets assignments chain the way the C++ operator does.
        return a;
    }
    #endregion

    #region from HLRAlgo_ListNodeOfInterferenceList
    // void* HLRAlgo_ListNodeOfInterferenceList_opNew(size_t theSize)
    internal static unsafe void* bgac(ulong theSize)
    {
        // Like every opNew helper in this class, this forwards the size to bzye and returns its
        // block unchanged.
        return bzye(theSize);
    }
    // void HLRAlgo_ListNodeOfInterferenceList_opDelete(void* theAddress)
    internal static unsafe void bgad(void* theAddress)
    {
        // The node's memory is handed to bzyf, the same release used for the interference list
        // itself in bgag.
        bzyf(theAddress);
    }

    // void HLRAlgo_InterferenceList_Assign(const HLRAlgo_InterferenceList* Other)
    internal static unsafe void bgae(HLRAlgo_InterferenceList* a)
    {
        // cfxb receives only the target list. The same call opens bgah's teardown, so this and the
        // delete-that path share one routine for a list's contents.
        cfxb(a);
    }
    // int HLRAlgo_InterferenceList_IsEmpty(const HLRAlgo_InterferenceList* pointer)
    internal static unsafe uint bgaf(HLRAlgo_InterferenceList* a)
    {
        // The list counts as empty exactly when its first 64-bit word is 0. A word of 0 gives 1u
        // and any nonzero word gives 0u, in the C int style the signature keeps instead of bool.
        uint b = ((*(long*)(a) == 0L) ? 1u : 0u);
        return b;
    }
    // void HLRAlgo_InterferenceList_opDelete(void* theAddress)
    internal static unsafe void bgag(void* theAddress)
    {
        // This is a plain release through bzyf with no call to cfxb. The list's contents are not
        // touched here, unlike in bgah.
        bzyf(theAddress);
    }
    // void* HLRAlgo_InterferenceList_opDeleteThat(void* This, int isDelete)
    internal static unsafe void* bgah(HLRAlgo_InterferenceList* a,
                                      uint A_0)
    {
        // cfxb runs before any release, so the list's memory is still valid while its contents are
        // processed. Reversing the order would hand cfxb a block already given to bzyf.
        cfxb(a);
        // Only bit 0 of A_0 is tested. For example, A_0 = 1 or 3 releases the block, while A_0 = 0
        // or 2 leaves it allocated after cfxb has run.
        if ((A_0 & 1u) != 0u)
        {
            bzyf(a);
        }
        // a is returned whether or not it was released. After a call with bit 0 set, the returned
        // address must not be dereferenced.
        void* t1 = a;
        return t1;
    }
    #endregion
    #region from HLRAlgo_Intersection
    // void* HLRAlgo_Intersection_opNew(size_t theSize)
    internal static unsafe void* bgas(ulong theSize)
    {
        // The intersection's storage comes from bzye, the same source as the list and node helpers
        // around it.
        return bzye(theSize);
    }

    // void HLRAlgo_Intersection_SetOrientation(TopAbs_Orientation Ori, HLRAlgo_Intersection* pointer)
    internal static unsafe void bgat(HLRAlgo_Intersection* a,
                                     TopAbs_Orientation Ori)
    {
        *(int*)(a) = (int)Ori;
    }
    // TopAbs_Orientation HLRAlgo_Intersection_Orientation(const HLRAlgo_Intersection* pointer)
    internal static unsafe TopAbs_Orientation bgat(HLRAlgo_Intersection* a)
    {
        // The orientation sits in the first 32-bit field. The setter overload of bgat writes the
        // same slot, so a value stored with bgat(a, Ori) reads back unchanged here.
        var t1 = *(int*)(a);
        // The int is cast back to TopAbs_Orientation without a range check. Whatever integer the
        // slot holds becomes the enum value as is.
        return (TopAbs_Orientation)(t1);
    }
    #endregion

    #region from HLRAlgo_ListIteratorOfInterferenceList
    // void* HLRAlgo_ListIteratorOfInterferenceList_opNew(size_t theSize)
    internal static unsafe void* bgbk(ulong theSize)
    {
        // The iterator's storage is obtained the same way as the lists it walks, through bzye.
        return bzye(theSize);
    }
    // int HLRAlgo_ListIteratorOfInterferenceList_More(const HLRAlgo_ListIteratorOfInterferenceList* pointer)
    internal static unsafe uint bgbl(HLRAlgo_ListIteratorOfInterferenceList* a)
    {
        // This is the reverse of the IsEmpty test on a list: a nonzero first word gives 1u,
        // meaning there is a current item. A word of 0 gives 0u, so iteration stops once that word
        // has become 0.
        uint b = ((*(long*)(a) != 0L) ? 1u : 0u);
        return b;
    }
    #endregion

    #region from Handle_HLRAlgo_ListNodeOfListOfBPoint
    // HLRAlgo_ListNodeOfListOfBPoint* operator=(const HLRAlgo_ListNodeOfListOfBPoint* theHandle)
    internal static unsafe Handle_HLRAlgo_ListNodeOfListOfBPoint* bgbw(Handle_HLRAlgo_ListNodeOfListOfBPoint* a,
                                                                       Handle_HLRAlgo_ListNodeOfListOfBPoint* aHandle)
    {

        //增加引用计数器       
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));

        // The node address read from aHandle goes to bzys together with a. The overload taking a
        // raw node pointer further down shares this name and differs only by parameter type.
        return a;
    }
    #endregion

    #region from HLRAlgo_ListNodeOfListOfBPoint
    // void* HLRAlgo_ListNodeOfListOfBPoint_opNew(size_t theSize)
    internal static unsafe void* bgbx(ulong theSize)
    {
        // This is node allocation through bzye, paired with bgby for release.
        return bzye(theSize);
    }
    // void HLRAlgo_ListNodeOfListOfBPoint_opDelete(void* theAddress)
    internal static unsafe void bgby(void* theAddress)
    {
        // This releases a node block through bzyf. It pairs with bgbx.
        bzyf(theAddress);
    }
    #endregion

    #region from HLRAlgo_ListIteratorOfListOfBPoint
    // int HLRAlgo_ListIteratorOfListOfBPoint_More(const HLRAlgo_ListIteratorOfListOfBPoint* pointer)
    internal static unsafe uint bgbz(HLRAlgo_ListIteratorOfListOfBPoint* a)
    {
        // This follows the same rule as bgbl for the interference iterator: the first 64-bit word
        // nonzero means More is true (1u), and zero means the walk is over (0u).
        var t1 = (*(long*)(a) != 0L) ? 1u : 0u;
        return t1;
    }

    // void HLRAlgo_ListOfBPoint_opDelete(void* theAddress)
    internal static unsafe void bgca(void* theAddress)
    {
        // This is a plain bzyf release of the list block. cfxt is not called here, unlike in bgcc.
        bzyf(theAddress);
    }
    #endregion

    #region from HLRAlgo_ListOfBPoint

    // void HLRAlgo_ListOfBPoint_Assign(const HLRAlgo_ListOfBPoint* Other)
    internal static unsafe void bgcb(HLRAlgo_ListOfBPoint* a)
    {
        // cfxt gets only the target list. This is the same call that starts bgcc's teardown,
        // mirroring how bgae and bgah both use cfxb.
        cfxt(a);
    }
    // void* HLRAlgo_ListOfBPoint_opDeleteThat(void* This, int isDelete)
    internal static unsafe void* bgcc(HLRAlgo_ListOfBPoint* a,
                                      uint A_0)
    {
        // The list contents go through cfxt while the block is still allocated. Only after that
        // may bit 0 of A_0 release the memory.
        cfxt(a);
        // Only bit 0 matters. For example, A_0 = 1 frees the list's memory after cfxt, and A_0 = 0
        // leaves it in place for reuse.
        if ((A_0 & 1u) != 0u)
        {
            bzyf(a);
        }
        void* t1 = a;
        // The same address is returned in either case. When bit 0 was set it points at released
        // memory and is only good for comparison.
        return t1;
    }
    #endregion

    #region from Handle_HLRAlgo_ListNodeOfInterferenceList
    // HLRAlgo_ListNodeOfInterferenceList* operator=(const HLRAlgo_ListNodeOfInterferenceList* theItem)
    internal static unsafe Handle_HLRAlgo_ListNodeOfInterferenceList* bgab(Handle_HLRAlgo_ListNodeOfInterferenceList* a,
                                                                           HLRAlgo_ListNodeOfInterferenceList* anItem)
    {

        //增加引用计数器
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(anItem));

        // Unlike the handle overload of bgab, no word is read from another handle. The raw node
        // pointer, possibly null, is handed to bzys directly.
        return a;
    }
    #endregion

    #region from Handle_HLRAlgo_ListNodeOfInterferenceListD
    // HLRAlgo_ListNodeOfInterferenceList* opIndirection(HLRAlgo_ListNodeOfInterferenceList* pointer)
    internal static unsafe HLRAlgo_ListNodeOfInterferenceList* bgcn(Handle_HLRAlgo_ListNodeOfInterferenceList* a)
    {
        // The node address is the handle's first 64-bit word. An empty handle gives null, which
        // callers walking a list must test before following the node.
        var t1 = (HLRAlgo_ListNodeOfInterferenceList*)(*(long*)(a));
        return t1;
    }
    #endregion

    #region from HLRAlgo_ListNodeOfInterferenceList

    // void HLRAlgo_ListNodeOfInterferenceList_Destroy(void* pointer)
    internal static unsafe void bgcq(HLRAlgo_ListNodeOfInterferenceList* a)
    {
        // The node is cast to its Standard_Transient base without any address change, so this
        // relies on that base sitting at offset zero of the node. The destruction work itself is
        // left to bzyq.
        bzyq((Standard_Transient*)(a));
    }

    #endregion

    #region from Handle_HLRAlgo_ListNodeOfListOfBPoint

    // HLRAlgo_ListNodeOfListOfBPoint* operator=(const HLRAlgo_ListNodeOfListOfBPoint* theItem)
    internal static unsafe Handle_HLRAlgo_ListNodeOfListOfBPoint* bgbw(Handle_HLRAlgo_ListNodeOfListOfBPoint* a,
                                                                       HLRAlgo_ListNodeOfListOfBPoint* anItem)
    {
        // bzys gets the handle and the new node together, so the previous address is still known
        // to it.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(anItem));

        // a is returned after bzys so the call can be used as an expression, as in the C++
        // operator.
        return a;
    }
    #endregion

    #region from Handle_HLRAlgo_ListNodeOfListOfBPoint

    // HLRAlgo_ListNodeOfListOfBPoint* opIndirection(const HLRAlgo_ListNodeOfListOfBPoint* pointer)
    internal static unsafe HLRAlgo_ListNodeOfListOfBPoint* bgdc(Handle_HLRAlgo_ListNodeOfListOfBPoint* a)
    {
        // This reads the first word of a BPoint node handle as the node address. A zeroed handle
        // gives null.
        var t1 = (HLRAlgo_ListNodeOfListOfBPoint*)(*(long*)(a));
        return t1;
    }
    #endregion

    #region from HLRAlgo_ListNodeOfListOfBPoint

    // void HLRAlgo_ListNodeOfListOfBPoint_Destroy(void* pointer)
    internal static unsafe void bgdf(HLRAlgo_ListNodeOfListOfBPoint* a)
    {
        // This matches bgcq for the interference list: the BPoint node goes to bzyq viewed as its
        // Standard_Transient base at the same address.
        bzyq((Standard_Transient*)(a));
    }

    #endregion

    #region from

    // void* HLRAlgo_ListIteratorOfListOfBPoint_opNew(size_t theSize)
    internal static unsafe void* bgdr(ulong theSize)
    {
        // The BPoint iterator is allocated through bzye like every other opNew helper here.
        return bzye(theSize);
    }

    // int HLRAlgo_ListOfBPoint_IsEmpty(const HLRAlgo_ListOfBPoint* pointer)
    internal static unsafe uint bgds(HLRAlgo_ListOfBPoint* a)
    {
        // The empty test is the same as bgaf's: a first 64-bit word of 0 gives 1u, and anything
        // else gives 0u.
        var t1 = (*(long*)(a) == 0L ? 1u : 0u);
        return t1;
    }
    #endregion

    #region from

    // Handle(TColStd_HArray1OfTransient)* Handle_TColStd_HArray1OfTransient_CreateHandle(Handle(TColStd_HArray1OfTransient)* theHandle)
    internal static unsafe
    Handle_TColStd_HArray1OfTransient*
    bged(Handle_TColStd_HArray1OfTransient* a)
    {
        *(long*)(a) = (long)(0L);
        // Only the first eight bytes are written, and any address already there is overwritten
        // without going through bzyd or bzys. This overload therefore suits fresh storage, after
        // which Access returns null.
        return a;
    }

    // Handle(TColStd_HArray1OfTransient)* Handle_TColStd_HArray1OfTransient_opAssignment(const Handle(TColStd_HArray1OfTransient)* anotherHandle, Handle(TColStd_HArray1OfTransient)* This)
    internal static unsafe
    Handle_TColStd_HArray1OfTransient*
    bged(Handle_TColStd_HArray1OfTransient* a,
         Handle_TColStd_HArray1OfTransient* aHandle)
    {
        // Receives the address just taken from aHandle; an empty source gives it null.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));
        // The target handle and the source's stored address reach bzys together. Returning a
        // allows chaining, and an empty source hands bzys a null address as the existing comment
        // notes.
        return a;
    }

    // TColStd_HArray1OfTransient* Handle_TColStd_HArray1OfTransient_Access(Handle(TColStd_HArray1OfTransient)* This)
    internal static unsafe TColStd_HArray1OfTransient* bgef(Handle_TColStd_HArray1OfTransient* a)
    {
        // The first 64-bit word of the handle is taken as the array's address, so a handle set up
        // by the one-argument bged yields 0 here.
        var t1 = (*(long*)(a));
        TColStd_HArray1OfTransient* t2 = (TColStd_HArray1OfTransient*)(t1);
        // The result is null for an empty handle and is returned unchecked.
        return t2;
    }

    #endregion

    #region from Handle_HLRAlgo_PolyAlgo

    // HLRAlgo_PolyAlgo* operator=(const HLRAlgo_PolyAlgo* theHandle)
    internal static unsafe Handle_HLRAlgo_PolyAlgo* bgei(Handle_HLRAlgo_PolyAlgo* a,
                                                         Handle_HLRAlgo_PolyAlgo* aHandle)
    {
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));

        // a comes back unchanged so the assignment can be chained.
        return a;
    }

    // HLRAlgo_PolyAlgo* operator=(const HLRAlgo_PolyAlgo* theItem)
    internal static unsafe Handle_HLRAlgo_PolyAlgo* bgei(Handle_HLRAlgo_PolyAlgo* a,
                                                         HLRAlgo_PolyAlgo* anItem)
    {
        // The algorithm pointer is handed over as it is, so assigning null through this overload
        // is allowed at this level.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(anItem));

        return a;
    }

    // HLRAlgo_PolyAlgo* opIndirection(HLRAlgo_PolyAlgo* pointer)
    internal static unsafe HLRAlgo_PolyAlgo* bgej(Handle_HLRAlgo_PolyAlgo* a)
    {
        // The first 64-bit word of the handle becomes the algorithm pointer. It is null when the
        // handle is empty.
        var t1 = (HLRAlgo_PolyAlgo*)(*(long*)(a));
        return t1;
    }
    #endregion

    #region from Handle_TColStd_HArray1OfTransient

    // void Handle_TColStd_HArray1OfTransient_Nullify(Handle(TColStd_HArray1OfTransient)* This)
    internal static unsafe
    void bger(Handle_TColStd_HArray1OfTransient* a)
    {
        // Unlike the CreateHandle overloads, which write 0 directly, clearing goes through bzyd,
        // which receives the handle itself rather than the object address.
        bzyd((Handle_Standard_Transient*)(a));
    }

    // Handle(TColStd_HArray1OfTransient)* Handle_TColStd_HArray1OfTransient_opAssignment(Handle(TColStd_HArray1OfTransient)* anotherHandle, Handle(TColStd_HArray1OfTransient)* This)
    internal static unsafe
    Handle_TColStd_HArray1OfTransient*
    bgee(Handle_TColStd_HArray1OfTransient* a,
         Handle_TColStd_HArray1OfTransient* aHandle)
    {
        Handle_TColStd_HArray1OfTransient* t3;
        // The source address is read once, before bzys runs. A call where a and aHandle are the
        // same handle therefore passes bzys the address a already held.
        long t1 = *(long*)(aHandle);
        long t2 = t1;
        // This has the same effect as the two-argument bged; the extra locals only copy the
        // address along.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(t2));
        t3 = a;
        // The target handle is returned for chaining.
        return t3;
    }
    #endregion

    #region from HLRAlgo_Array1OfTData

    // HLRAlgo_HArray1OfTData* Handle_HLRAlgo_HArray1OfTData_CreateHandle(Handle(HLRAlgo_HArray1OfTData)* theHandle)
    internal static unsafe
    Handle_HLRAlgo_HArray1OfTData*
    bfyj(Handle_HLRAlgo_HArray1OfTData* a)
    {
        *(long*)(a) = (long)(0L);
        
        // This is the no-argument member of the bfyj overload set. Writing 0 to the first word
        // leaves an empty handle whose dereference through bfyk gives null.
        return a;
    }
    #endregion

    #region from Handle_HLRAlgo_HArray1OfTData

    // Handle(HLRAlgo_HArray1OfTData)* Handle_HLRAlgo_HArray1OfTData_opAssignment(Handle(HLRAlgo_HArray1OfTData)* anotherHandle, Handle(HLRAlgo_HArray1OfTData)* This)
    internal static unsafe
    Handle_HLRAlgo_HArray1OfTData*
    bgfd(Handle_HLRAlgo_HArray1OfTData* a,
         Handle_HLRAlgo_HArray1OfTData* aHandle)
    {
        Handle_HLRAlgo_HArray1OfTData* t1;
        // The address stored in aHandle is taken before bzys sees the target. Assigning a handle
        // to itself therefore passes bzys its own current address.
        Standard_Transient* t2 = (Standard_Transient*)(*(long*)(aHandle));
        bzys((Handle_Standard_Transient*)(a), t2);
        t1 = a;
        // The target is returned so the assignment can be chained, as with bfyj.
        return t1;
    }
    #endregion

    #region from

    // Handle(HLRAlgo_HArray1OfPHDat)* Handle_HLRAlgo_HArray1OfPHDat_CreateHandle(Handle(HLRAlgo_HArray1OfPHDat)* theHandle)
    internal static unsafe
    Handle_HLRAlgo_HArray1OfPHDat*
    bfvp(Handle_HLRAlgo_HArray1OfPHDat* a)
    {
        *(long*)(a) = (long)(0L);
        // The first word of the PHDat handle is set to 0 without passing any earlier address to
        // bzyd, so this suits only handles not yet holding an object.
        return a;
    }

    // Handle(HLRAlgo_HArray1OfPHDat)* Handle_HLRAlgo_HArray1OfPHDat_opAssignment(Handle(HLRAlgo_HArray1OfPHDat)* anotherHandle, Handle(HLRAlgo_HArray1OfPHDat)* This)
    internal static unsafe
    Handle_HLRAlgo_HArray1OfPHDat*
    bgfe(Handle_HLRAlgo_HArray1OfPHDat* a,
         Handle_HLRAlgo_HArray1OfPHDat* aHandle)
    {
        Handle_HLRAlgo_HArray1OfPHDat* t3;
        // The source handle's first 64-bit word is read as a Standard_Transient address. An empty
        // source hands bzys null.
        Standard_Transient* t1 = (Standard_Transient*)(*(long*)(aHandle));
        Standard_Transient* t2 = t1;
        bzys((Handle_Standard_Transient*)(a), t2);
        t3 = a;
        // a is returned after bzys.
        return t3;
    }

    // Handle(TColgp_HArray1OfXYZ)* Handle_TColgp_HArray1OfXYZ_CreateHandle(Handle(TColgp_HArray1OfXYZ)* theHandle)
    internal static unsafe
    Handle_TColgp_HArray1OfXYZ*
    bgff(Handle_TColgp_HArray1OfXYZ* a)
    {
        *(long*)(a) = (long)(0L);
        // The first eight bytes become 0. bgfh on this handle then returns null until an
        // assignment stores an address.
        return a;
    }

    // Handle(TColgp_HArray1OfXYZ)* Handle_TColgp_HArray1OfXYZ_opAssignment(const Handle(TColgp_HArray1OfXYZ)* anotherHandle, Handle(TColgp_HArray1OfXYZ)* This)
    internal static unsafe
    Handle_TColgp_HArray1OfXYZ*
    bgff(Handle_TColgp_HArray1OfXYZ* a,
         Handle_TColgp_HArray1OfXYZ* aHandle)
    {
        // This is the two-argument overload of bgff. It reads aHandle's stored address and gives
        // it to bzys with the target.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));
        return a;
    }

    // Handle(TColgp_HArray1OfXYZ)* Handle_TColgp_HArray1OfXYZ_opAssignment(Handle(TColgp_HArray1OfXYZ)* anotherHandle, Handle(TColgp_HArray1OfXYZ)* This)
    internal static unsafe
    Handle_TColgp_HArray1OfXYZ*
    bgfg(Handle_TColgp_HArray1OfXYZ* a,
         Handle_TColgp_HArray1OfXYZ* aHandle)
    {
        Handle_TColgp_HArray1OfXYZ* t3;
        Standard_Transient* t1 = (Standard_Transient*)(*(long*)(aHandle));
        Standard_Transient* t2 = t1;
        // This has the same effect as the two-argument bgff; the value passes through t1 and t2
        // unchanged on its way to bzys.
        bzys((Handle_Standard_Transient*)(a), t2);
        t3 = a;
        return t3;
    }

    // TColgp_HArray1OfXYZ* Handle_TColgp_HArray1OfXYZ_Access(Handle(TColgp_HArray1OfXYZ)* This)
    internal static unsafe
    TColgp_HArray1OfXYZ*
    bgfh(Handle_TColgp_HArray1OfXYZ* a)
    {
        // The XYZ array address is the handle's first 64-bit word.
        var t1 = *(long*)(a);
        TColgp_HArray1OfXYZ* t2 = (TColgp_HArray1OfXYZ*)(t1);
        // The result is null when the handle was reset by bgff or never assigned.
        return t2;
    }

    #endregion

    #region from Handle_HLRAlgo_PolyData

    // HLRAlgo_PolyData* operator=(const HLRAlgo_PolyData* theHandle)
    internal static unsafe Handle_HLRAlgo_PolyData* bgfj(Handle_HLRAlgo_PolyData* a,
                                                         Handle_HLRAlgo_PolyData* aHandle)
    {
        // The PolyData address stored in aHandle goes to bzys with a. This mirrors every other
        // handle assignment in this class.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));

        return a;
    }

    // HLRAlgo_PolyData* operator=(const HLRAlgo_PolyData* theItem)
    internal static unsafe Handle_HLRAlgo_PolyData* bgfj(Handle_HLRAlgo_PolyData* a,
                                                         HLRAlgo_PolyData* anItem)
    {
        // The raw PolyData pointer goes straight to bzys. A null pointer is passed along like any
        // other value.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(anItem));

        return a;
    }

    // HLRAlgo_PolyData* opIndirection(HLRAlgo_PolyData* pointer)
    internal static unsafe HLRAlgo_PolyData* bgfk(Handle_HLRAlgo_PolyData* a)
    {
        // The handle's first 64-bit word is the PolyData address, and it is null for an empty
        // handle.
        var t1 = (HLRAlgo_PolyData*)(*(long*)(a));
        return t1;
    }
    #endregion

    #region from Handle_TColgp_HArray1OfXYZ

    // void Handle_TColgp_HArray1OfXYZ_Nullify(Handle(TColgp_HArray1OfXYZ)* This)
    internal static unsafe
    void
    bgft(Handle_TColgp_HArray1OfXYZ* a)
    {
        // The XYZ array handle is cleared through bzyd, not by writing 0, unlike the CreateHandle
        // form in bgff.
        bzyd((Handle_Standard_Transient*)(a));
    }

    // void Handle_HLRAlgo_HArray1OfTData_Nullify(Handle(HLRAlgo_HArray1OfTData)* This)
    internal static unsafe
    void
    bgfu(Handle_HLRAlgo_HArray1OfTData* a)
    {
        // The TData handle is cleared through bzyd, which differs from the one-argument bfyj that
        // stores 0 directly.
        bzyd((Handle_Standard_Transient*)(a));
    }

    // void Handle_HLRAlgo_HArray1OfPHDat_Nullify(Handle(HLRAlgo_HArray1OfPHDat)* This)
    internal static unsafe
    void
    bgfv(Handle_HLRAlgo_HArray1OfPHDat* a)
    {
        // The PHDat handle goes to bzyd. This pairs with bfvp, which zeroes a fresh handle.
        bzyd((Handle_Standard_Transient*)(a));
    }
    #endregion

    #region from HLRAlgo_PolyData

    // void* HLRAlgo_PolyData_opNew(size_t theSize)
    internal static unsafe void* bggh(ulong theSize)
    {
        // The PolyData storage comes from bzye.
        return bzye(theSize);
    }
    #endregion
    #region from DerivedHLRAlgo_PolyData

    /// <summary>
    /// This hands back a PolyHidingData pointer as void* with the same address; no offset is
    /// applied.
    /// </summary>
    internal static unsafe void* bggj(HLRAlgo_PolyHidingData*a)
    {
        void* t1 = a;
        return t1;
    }
    #endregion

    #region from Handle_HLRAlgo_PolyInternalData

    // HLRAlgo_PolyInternalData* operator=(const HLRAlgo_PolyInternalData* theHandle)
    internal static unsafe Handle_HLRAlgo_PolyInternalData* bggv(Handle_HLRAlgo_PolyInternalData* a,
                                                                 Handle_HLRAlgo_PolyInternalData* aHandle)
    {
        // The address read from aHandle and the target handle reach bzys together, and a is
        // returned.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));

        return a;
    }

    // HLRAlgo_PolyInternalData* operator=(const HLRAlgo_PolyInternalData* theItem)
    internal static unsafe Handle_HLRAlgo_PolyInternalData* bggv(Handle_HLRAlgo_PolyInternalData* a,
                                                                 HLRAlgo_PolyInternalData* anItem)
    {
        // The raw PolyInternalData pointer goes straight to bzys, so null is accepted at this
        // level.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(anItem));

        return a;
    }

    // HLRAlgo_PolyInternalData* opIndirection(HLRAlgo_PolyInternalData* pointer)
    internal static unsafe HLRAlgo_PolyInternalData* bggw(Handle_HLRAlgo_PolyInternalData* a)
    {
        // The handle's first 64-bit word becomes the PolyInternalData pointer, and it is null when
        // empty.
        var t1 = (HLRAlgo_PolyInternalData*)(*(long*)(a));
        return t1;
    }
    #endregion

    #region from Handle_TColgp_HArray1OfDir

    // TColgp_HArray1OfDir* operator=(const TColgp_HArray1OfDir* theHandle)
    internal static unsafe Handle_TColgp_HArray1OfDir* bggx(Handle_TColgp_HArray1OfDir* a,
                                                            Handle_TColgp_HArray1OfDir* aHandle)
    {
        // The direction array's address is taken from aHandle's first word and passed with a to
        // bzys.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));

        return a;
    }

    #endregion

    #region from Handle_HLRAlgo_HArray1OfPISeg

    // Handle_HLRAlgo_HArray1OfPISeg_Nullify(Handle(HLRAlgo_HArray1OfPISeg)* This)
    internal static unsafe void bghl(Handle_HLRAlgo_HArray1OfPISeg* a)
    {
        // The PISeg array handle is cleared through bzyd; bfxm on the same handle reads whatever
        // word remains afterwards.
        bzyd((Handle_Standard_Transient*)(a));
    }

    // Handle_HLRAlgo_HArray1OfPINod_Nullify(Handle(HLRAlgo_HArray1OfPINod)* This)
    internal static unsafe void bghm(Handle_HLRAlgo_HArray1OfPINod* a)
    {
        // The PINod array handle is cleared through bzyd, the same path as the other Nullify
        // helpers.
        bzyd((Handle_Standard_Transient*)(a));
    }
    #endregion

    #region from HLRAlgo_PolyInternalNode
    // Handle(HLRAlgo_PolyInternalNode)* Handle_HLRAlgo_PolyInternalNode_opAssignment(HLRAlgo_PolyInternalNode* theItem, Handle(HLRAlgo_PolyInternalNode)* This)
    internal static unsafe
    Handle_HLRAlgo_PolyInternalNode*
    bfol(Handle_HLRAlgo_PolyInternalNode* a,
         HLRAlgo_PolyInternalNode* anItem)
    {
        // The node pointer is passed to bzys as given; nothing is read from another handle.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(anItem));
        return a;
    }

    // HLRAlgo_PolyInternalNode* Handle_HLRAlgo_PolyInternalNode_Access(Handle(HLRAlgo_PolyInternalNode)* This)
    internal static unsafe
    HLRAlgo_PolyInternalNode*
    bghy(Handle_HLRAlgo_PolyInternalNode* a)
    {
        // The first 64-bit word of the handle is read as the node's address.
        var t1 = (*(long*)(a));
        HLRAlgo_PolyInternalNode* t2 = (HLRAlgo_PolyInternalNode*)(t1);
        // A zero word comes back as a null pointer, unchecked.
        return t2;
    }

    // void HLRAlgo_PolyInternalNode_Destroy(void* pointer)
    internal static unsafe
    void bgib(HLRAlgo_PolyInternalNode* pointer)
    {
        var V1 = pointer;
        // The node goes to bzyq viewed as Standard_Transient at the same address, like bgcq and
        // bgdf for list nodes.
        bzyq((Standard_Transient*)(V1));
    }
    #endregion

    #region from DerivedHLRAlgo_PolyInternalNode
    // void* DerivedHLRAlgo_PolyInternalNode_opNew(size_t theSize)
    internal static unsafe
    void* bgio(ulong theSize)
    {
        // The derived node's storage is obtained through bzye like every opNew helper here.
        return bzye(theSize);
    }

    // void* Handle_DerivedHLRAlgo_PolyInternalNode_Access(Handle(DerivedHLRAlgo_PolyInternalNode)* This)
    internal static unsafe
    void* bgip(HLRAlgo_PolyInternalSegment* This)
    {
        var t1 = This;
        var t2 = t1;
        // The segment pointer is returned as void* with its address unchanged; t1 and t2 are plain
        // copies.
        void* t3 = (void*)(t2);
        return t3;
    }
    #endregion
    #region from Handle_HLRAlgo_PolyShellData

    // HLRAlgo_PolyShellData* operator=(const HLRAlgo_PolyShellData* theHandle)
    internal static unsafe Handle_HLRAlgo_PolyShellData* bgja(Handle_HLRAlgo_PolyShellData* a,
                                                              Handle_HLRAlgo_PolyShellData* aHandle)
    {
        // The address read from aHandle and the target handle are passed to bzys, then a is
        // returned for chaining.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));

        return a;
    }

    // HLRAlgo_PolyShellData* operator=(const HLRAlgo_PolyShellData* theItem)
    internal static unsafe Handle_HLRAlgo_PolyShellData* bgja(Handle_HLRAlgo_PolyShellData* a,
                                                              HLRAlgo_PolyShellData* anItem)
    {
        // The raw shell data pointer is handed to bzys without any check, so null passes through.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(anItem));

        return a;
    }

    // HLRAlgo_PolyShellData* opIndirection(HLRAlgo_PolyShellData* pointer)
    internal static unsafe HLRAlgo_PolyShellData* bgjb(Handle_HLRAlgo_PolyShellData* a)
    {
        // The first 64-bit word of the handle becomes the shell data pointer, and it is null when
        // the handle is empty.
        var t1 = (HLRAlgo_PolyShellData*)(*(long*)(a));
        return t1;
    }
    #endregion

    #region from HLRAlgo_Array1OfPISeg
    // void* HLRAlgo_Array1OfPISeg_opNew(size_t theSize)
    internal static unsafe void* bgjr(ulong theSize)
    {

        // This allocates through bzye. It repeats bfzi for the same array type, and both return
        // bzye's block unchanged.
        return bzye(theSize);
    }

    // void HLRAlgo_Array1OfPISeg_opDelete(void* theAddress)
    internal static unsafe void bgjs(void* theAddress)
    {
        // This releases through bzyf exactly as bfzh does for the same array type.
        bzyf(theAddress);
    }
    #endregion

    #region from HLRAlgo_Array1OfPISeg

    // void* HLRAlgo_Array1OfPINod_opNew(size_t theSize)
    internal static unsafe void* bgkj(ulong theSize)
    {
        // The PINod array storage comes from bzye.
        return bzye(theSize);
    }
    #endregion

    #region from DerivedHLRAlgo_TriangleData

    /// <summary>
    /// This returns the TriangleData pointer as void* at the same address.
    /// </summary>
    internal static unsafe void* bgkk(HLRAlgo_TriangleData *a)
    {
        void* t1 = a;
        return t1;
    }
    #endregion

    #region from Handle_HLRAlgo_EdgesBlock

    // Handle(HLRAlgo_EdgesBlock)* Handle_HLRAlgo_EdgesBlock_CreateHandle()
    internal static unsafe
    Handle_HLRAlgo_EdgesBlock*
    bfua(Handle_HLRAlgo_EdgesBlock* a)
    {
        *(long*)(a) = (long)(0L);
        // Only the first eight bytes are zeroed, leaving an empty edges-block handle. Any earlier
        // address is overwritten without going to bzyd.
        return a;
    }

    // Handle(HLRAlgo_EdgesBlock)* Handle_HLRAlgo_EdgesBlock_opAssignment(Handle(HLRAlgo_EdgesBlock)* anotherHandle, Handle(HLRAlgo_EdgesBlock)* This)
    internal static unsafe
    Handle_HLRAlgo_EdgesBlock*
    bgkv(Handle_HLRAlgo_EdgesBlock* a,
         Handle_HLRAlgo_EdgesBlock* aHandle)
    {
        Handle_HLRAlgo_EdgesBlock* t3;
        // The source handle's stored address is read before bzys runs, so self-assignment passes
        // bzys the address already held.
        Standard_Transient* t1 = (Standard_Transient*)(*(long*)(aHandle));
      
        bzys((Handle_Standard_Transient*)(a), t1);
        t3 = a;
        // a is returned so the assignment can be chained.
        return t3;
    }
    #endregion

    #region from Handle_HLRAlgo_WiresBlock

    // HLRAlgo_WiresBlock* operator=(const HLRAlgo_WiresBlock* theHandle)
    internal static unsafe Handle_HLRAlgo_WiresBlock* bgkw(Handle_HLRAlgo_WiresBlock* a,
                                                           Handle_HLRAlgo_WiresBlock* aHandle)
    {
        // aHandle's first word is read as the wires block address and passed to bzys with the
        // target.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));

        return a;
    }

    // HLRAlgo_WiresBlock* operator=(const HLRAlgo_WiresBlock* theItem)
    internal static unsafe Handle_HLRAlgo_WiresBlock* bgkw(Handle_HLRAlgo_WiresBlock* a,
                                                           HLRAlgo_WiresBlock* anItem)
    {
        // The raw wires block pointer goes to bzys as given; null is not filtered.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(anItem));

        return a;
    }

    // HLRAlgo_WiresBlock* opIndirection(HLRAlgo_WiresBlock* pointer)
    internal static unsafe HLRAlgo_WiresBlock* bgkx(Handle_HLRAlgo_WiresBlock* a)
    {
        // The wires block address is the handle's first 64-bit word, and it is null when empty.
        var t1 = (HLRAlgo_WiresBlock*)(*(long*)(a));
        return t1;
    }
    #endregion

    #region from HLRAlgo_EdgesBlock

    // void HLRAlgo_EdgesBlock_destructor(void* This)
    internal static unsafe
    void
    bgkz(Handle_HLRAlgo_EdgesBlock* a)
    {
        // Although it stands for a destructor, this makes the same bzyd call on the handle as the
        // Nullify helpers do.
        bzyd((Handle_Standard_Transient*)(a));
    }
    #endregion

    #region from HLRAlgo_EdgesBlock

    // void* HLRAlgo_EdgesBlock_opNew(size_t theSize)
    internal static unsafe void* bglk(ulong theSize)
    {
        // The edges block storage comes from bzye.
        return bzye(theSize);
    }

    // void HLRAlgo_EdgesBlock_opDelete(void* theAddress)
    internal static unsafe void bgll(void* theAddress)
    {
        // This releases through bzyf. It pairs with bglk.
        bzyf(theAddress);
    }
    #endregion

    #region from HLRAlgo_TriangleData
    // void HLRAlgo_TriangleData_opDelete(void* theAddress)
    internal static unsafe void bglz(void* theAddress)
    {
        // The TriangleData block goes to bzyf; bgnc makes the same call for the array form.
        bzyf(theAddress);
    }
    #endregion

    #region from Handle_Standard_NotImplemented

    // Handle(Standard_NotImplemented)* Handle_Standard_NotImplemented_opAssignment(const Handle(Standard_NotImplemented)* anotherHandle, Handle(Standard_NotImplemented)* This)
    internal static unsafe
    Handle_Standard_NotImplemented*
    bgma(Handle_Standard_NotImplemented* a,
         Handle_Standard_NotImplemented* aHandle)
    {
        // The exception handle is assigned like every other handle here: aHandle's first word goes
        // to bzys with a.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));
        return a;
    }

    #endregion

    #region from HLRBRep_Curve

    // void HLRBRep_Curve_Destroy(void c* This)
    internal static unsafe
    void* bgmb(HLRBRep_Curve* a, uint A_0)
    {
        // The curve is viewed as its BRepAdaptor_Curve part at the same address and handed to axhf
        // before any release. This keeps the block valid while axhf runs.
        axhf((BRepAdaptor_Curve*)(a));
        // Only bit 0 of A_0 decides the release. For example, 1 frees the block through bzyf, and
        // 0 leaves the memory for the caller.
        if ((A_0 & 1u) != 0u)
        {
            bzyf(a);
        }
        void* t1 = a;
        // a is returned in both cases. After a release it must not be dereferenced.
        return t1;
    }

    // void HLRBRep_Curve_Assign(void c* This, void c* Other)
    internal static unsafe
    void bgmc(HLRBRep_Curve* a)
    {
        // This makes the same axhf call on the BRepAdaptor_Curve view that bgmb makes before its
        // optional release.
        axhf((BRepAdaptor_Curve*)(a));
    }

    // void* HLRBRep_Curve_opNew(size_t theSize)
    internal static unsafe
    void* bgmd(ulong theSize)
    {
        // The curve storage comes from bzye.
        return bzye(theSize);
    }

    // void HLRBRep_Curve_opDelete(void* theAddress)
    internal static unsafe
    void bgme(void* theAddress)
    {
        // This releases through bzyf without calling axhf first, unlike bgmb.
        bzyf(theAddress);
    }
    #endregion

    #region from Handle_HLRTopoBRep_OutLiner
    // Handle(HLRTopoBRep_OutLiner)* Handle_HLRTopoBRep_OutLiner_opAssignment(const Handle(HLRTopoBRep_OutLiner)* anotherHandle, Handle(HLRTopoBRep_OutLiner)* This)
    internal static unsafe
    Handle_HLRTopoBRep_OutLiner*
    bgmp(Handle_HLRTopoBRep_OutLiner* a,
         Handle_HLRTopoBRep_OutLiner* aHandle)
    {
        // The outliner address stored in aHandle is passed with a to bzys, and a is returned.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));
        return a;
    }
    #endregion

    #region from Handle_HLRTopoBRep_DataMapNodeOfDataMapOfShapeFaceData
    // Handle(HLRTopoBRep_DataMapNodeOfDataMapOfShapeFaceData)* Handle_HLRTopoBRep_DataMapNodeOfDataMapOfShapeFaceData_opAssignment(Handle(HLRTopoBRep_DataMapNodeOfDataMapOfShapeFaceData)* anotherHandle, Handle(HLRTopoBRep_DataMapNodeOfDataMapOfShapeFaceData)* This)
    internal static unsafe
    Handle_HLRTopoBRep_DataMapNodeOfDataMapOfShapeFaceData*
    bgmq(Handle_HLRTopoBRep_DataMapNodeOfDataMapOfShapeFaceData* a,
         Handle_HLRTopoBRep_DataMapNodeOfDataMapOfShapeFaceData* aHandle)
    {
        // The map node address comes from aHandle's first 64-bit word and goes to bzys with the
        // target handle.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));
        return a;
    }
    #endregion

    #region from HLRTopoBRep_DataMapOfShapeFaceData

    // void HLRTopoBRep_DataMapOfShapeFaceData_Clear(void* This)
    internal static unsafe
    void bgmr(HLRTopoBRep_DataMapOfShapeFaceData* a)
    {
        // The whole map goes to cfzy along with the constant 1 as its second argument.
        cfzy(a, 1);
    }
    #endregion

    #region from Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData
    // Handle(HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData)* Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData_opAssignment(Handle(HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData)* anotherHandle, Handle(HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData)* This)
    internal static unsafe
    Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData*
    bgms(Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData* a,
         Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData* aHandle)
    {
        // The map node address is read from aHandle and given to bzys together with a.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));
        return a;
    }
    #endregion

    #region from HLRTopoBRep_MapOfShapeListOfVData

    // void HLRTopoBRep_MapOfShapeListOfVData_Clear(void* This)
    internal static unsafe
    void bgmt(HLRTopoBRep_MapOfShapeListOfVData* a)
    {
        // The map is cleared through cfzs, again with the constant 1 as its second argument, in
        // the same form as bgmr.
        cfzs(a, 1);
    }
    #endregion

    #region from Handle_HLRTopoBRep_ListNodeOfListOfVData
    // Handle(HLRTopoBRep_ListNodeOfListOfVData)* Handle_HLRTopoBRep_ListNodeOfListOfVData_opAssignment(Handle(HLRTopoBRep_ListNodeOfListOfVData)* anotherHandle, Handle(HLRTopoBRep_ListNodeOfListOfVData)* This)
    internal static unsafe
    Handle_HLRTopoBRep_ListNodeOfListOfVData*
    bgmu(Handle_HLRTopoBRep_ListNodeOfListOfVData* a,
         Handle_HLRTopoBRep_ListNodeOfListOfVData* aHandle)
    {
        // The list node address stored in aHandle goes to bzys, and the target handle is returned.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));
        return a;
    }
    #endregion

    #region from Handle_HLRBRep_SequenceNodeOfSeqOfShapeBounds

    // Handle(HLRBRep_SequenceNodeOfSeqOfShapeBounds)* Handle_HLRBRep_SequenceNodeOfSeqOfShapeBounds_opAssignment(Handle(HLRBRep_SequenceNodeOfSeqOfShapeBounds)* anotherHandle, Handle(HLRBRep_SequenceNodeOfSeqOfShapeBounds)* This)
    internal static unsafe
    Handle_HLRBRep_SequenceNodeOfSeqOfShapeBounds*
    bgmv(Handle_HLRBRep_SequenceNodeOfSeqOfShapeBounds* a,
         Handle_HLRBRep_SequenceNodeOfSeqOfShapeBounds* aHandle)
    {
        // The sequence node address comes from aHandle's first word and passes to bzys with a.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));
        return a;
    }
    #endregion

    #region from HLRBRep_SeqOfShapeBounds

    // HLRBRep_SeqOfShapeBounds* HLRBRep_SeqOfShapeBounds_Assign(HLRBRep_SeqOfShapeBounds* This, const HLRBRep_SeqOfShapeBounds* Other)
    internal static unsafe
    HLRBRep_SeqOfShapeBounds*
    bgmw(HLRBRep_SeqOfShapeBounds* a,
         HLRBRep_SeqOfShapeBounds* Other)
    {
        // a is processed by bzzq through its TCollection_BaseSequence view before cfzt sees it.
        // cfzt therefore works on the target as bzzq left it.
        bzzq((TCollection_BaseSequence*)(a));
        // cfzt receives both the target and Other. Its result is not used; this method returns a
        // instead.
        cfzt(a, Other);
        return a;
    }
    #endregion
    #region from Handle_HLRBRep_Data

    // Handle(HLRBRep_Data)* Handle_HLRBRep_Data_opAssignment(const Handle(HLRBRep_Data)* anotherHandle, Handle(HLRBRep_Data)* This)
    internal static unsafe
    Handle_HLRBRep_Data*
    bgmx(Handle_HLRBRep_Data* a,
         Handle_HLRBRep_Data* aHandle)
    {
        // The data handle is assigned from aHandle's stored address through bzys.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));
        return a;
    }
    #endregion
    #region from HLRAlgo_WiresBlock

    // void HLRAlgo_WiresBlock_opDelete(void* theAddress)
    internal static unsafe
    void bgmy(void* theAddress)
    {
        // The wires block is released through bzyf.
        bzyf(theAddress);
    }

    // void HLRAlgo_WiresBlock_opDeleteVector(void* theAddress)
    internal static unsafe
    void bgmz(void* theAddress)
    {
        // The vector form of delete makes the same bzyf call as bgmy.
        bzyf(theAddress);
    }
    #endregion

    #region from HLRAlgo_TriangleData
    // void HLRAlgo_TriangleData_opDeleteArray(void* theAddress)
    internal static unsafe
    void bgnc(void* theAddress)
    {
        // This is the TriangleData array release through bzyf, the same call as bglz.
        bzyf(theAddress);
    }
    #endregion

    #region from HLRAlgo_EdgesBlock
    // void HLRAlgo_EdgesBlock_opDeleteVector(void* theAddress)
    internal static unsafe
    void bgnd(void* theAddress)
    {
        // The edges block vector release matches bgll, with one bzyf call.
        bzyf(theAddress);
    }
    #endregion

    #region from HLRBRep_Surface

    // void HLRBRep_Surface_Assign(void s* This, void s* Other)
    internal static unsafe
    void bgnh(HLRBRep_Surface* a)
    {
        // The surface is viewed as its BRepAdaptor_Surface part at the same address and passed to
        // arfu.
        arfu((BRepAdaptor_Surface*)(a));
    }
    #endregion

    #region from HLRAlgo_WiresBlock
    // void Handle_HLRAlgo_WiresBlock_Nullify(Handle(HLRAlgo_WiresBlock)* This)
    internal static unsafe
    void bgng(Handle_HLRAlgo_WiresBlock* a)
    {
        // The wires block handle is cleared through bzyd, like the other Nullify helpers.
        bzyd((Handle_Standard_Transient*)(a));
    }
    #endregion

    #region from Handle_HLRBRep_InternalAlgo
    // Handle(HLRBRep_InternalAlgo)* Handle_HLRBRep_InternalAlgo_CreateHandle(Handle(HLRBRep_InternalAlgo)* theHandle)
    internal static unsafe
    Handle_HLRBRep_InternalAlgo*
    bgni(Handle_HLRBRep_InternalAlgo* a)
    {
        *(long*)(a) = (long)(0L);
        // This is the no-argument member of the bgni overload set. It writes 0 to the first word
        // without touching any earlier address.
        return a;
    }

    // Handle(HLRBRep_InternalAlgo)* Handle_HLRBRep_InternalAlgo_opAssignment(const Handle(HLRBRep_InternalAlgo)* anotherHandle, Handle(HLRBRep_InternalAlgo)* This)
    internal static unsafe
    Handle_HLRBRep_InternalAlgo*
    bgni(Handle_HLRBRep_InternalAlgo* a,
         Handle_HLRBRep_InternalAlgo* aHandle)
    {
        // This overload copies from another handle: the stored address is read first and then
        // passed to bzys with a.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));
        return a;
    }

    // Handle(HLRBRep_InternalAlgo)* Handle_HLRBRep_InternalAlgo_opAssignment(HLRBRep_InternalAlgo* theItem, Handle(HLRBRep_InternalAlgo)* This)
    internal static unsafe
    Handle_HLRBRep_InternalAlgo*
    bgni(Handle_HLRBRep_InternalAlgo* a,
         HLRBRep_InternalAlgo* anItem)
    {
        // This overload takes the algorithm pointer itself and hands it to bzys as given.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(anItem));
        return a;
    }
    #endregion
    #region from Handle_HLRBRep_Algo

    // Handle(HLRBRep_Algo)* Handle_HLRBRep_Algo_CreateHandle(Handle(HLRBRep_Algo)* theHandle)
    internal static unsafe
    Handle_HLRBRep_Algo*
    bgnj(Handle_HLRBRep_Algo* a)
    {
        *(long*)(a) = (long)(0L);
        // The handle's first word is set to 0, so bgnl on it returns null until an assignment
        // stores an address.
        return a;
    }

    // Handle(HLRBRep_Algo)* Handle_HLRBRep_Algo_opAssignment(const Handle(HLRBRep_Algo)* anotherHandle, Handle(HLRBRep_Algo)* This)
    internal static unsafe
    Handle_HLRBRep_Algo*
    bgnj(Handle_HLRBRep_Algo* a,
         Handle_HLRBRep_Algo* aHandle)
    {
        // The address in aHandle's first word reaches bzys together with the target.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));
        return a;
    }

    // Handle(HLRBRep_Algo)* Handle_HLRBRep_Algo_opAssignment(HLRBRep_Algo* theItem, Handle(HLRBRep_Algo)* This)
    internal static unsafe
    Handle_HLRBRep_Algo*
    bgnj(Handle_HLRBRep_Algo* a,
         HLRBRep_Algo* anItem)
    {
        // The raw algorithm pointer is passed straight to bzys; null is not filtered.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(anItem));
        return a;
    }

    // Handle(HLRBRep_Algo)* Handle_HLRBRep_Algo_opAssignment(const Handle(HLRBRep_Algo)* anotherHandle, Handle(HLRBRep_Algo)* This)
    internal static unsafe
    Handle_HLRBRep_Algo*
    bgnk(Handle_HLRBRep_Algo* a,
         Handle_HLRBRep_Algo* aHandle)
    {
        Handle_HLRBRep_Algo* t3;
        // This has the same effect as the two-argument bgnj. The address is read once, before
        // bzys, so self-assignment passes the current address.
        Standard_Transient* t1 = (Standard_Transient*)(*(long*)(aHandle));
        Standard_Transient* t2 = t1;
        bzys((Handle_Standard_Transient*)(a), t2);
        t3 = a;
        // The target handle is returned for chaining.
        return t3;
    }

    // HLRBRep_Algo* Handle_HLRBRep_Algo_Access(Handle(HLRBRep_Algo)* This)
    internal static unsafe
    HLRBRep_Algo*
    bgnl(Handle_HLRBRep_Algo* a)
    {
        // The algorithm address is the handle's first 64-bit word.
        var t1 = (*(long*)(a));
        HLRBRep_Algo* t2 = (HLRBRep_Algo*)(t1);
        // The result is null for a handle reset by bgnj or never assigned.
        return t2;
    }
    #endregion

    #region from Handle_HLRBRep_InternalAlgo

    // void Handle_HLRBRep_InternalAlgo_Nullify(Handle(HLRBRep_InternalAlgo)* This)
    internal static unsafe
    void bgnm(Handle_HLRBRep_InternalAlgo* a)
    {
        // The internal algorithm handle is cleared through bzyd rather than by the direct zeroing
        // bgni does.
        bzyd((Handle_Standard_Transient*)(a));
    }
    #endregion

    #region from Handle_HLRBRep_Algo

    // void Handle_HLRBRep_Algo_Nullify(Handle(HLRBRep_Algo)* This)
    internal static unsafe
    void bgnn(Handle_HLRBRep_Algo* a)
    {
        // The algorithm handle goes to bzyd. This pairs with the zeroing form of bgnj, which skips
        // bzyd.
        bzyd((Handle_Standard_Transient*)(a));
    }
    #endregion
    #region from Handle_HLRBRep_AreaLimit

    // Handle(HLRBRep_AreaLimit)* Handle_HLRBRep_AreaLimit_CreateHandle(Handle(HLRBRep_AreaLimit)* theHandle)
    internal static unsafe
    Handle_HLRBRep_AreaLimit*
    bgny(Handle_HLRBRep_AreaLimit* a)
    {
        *(long*)(a) = (long)(0L);
        // Only the first eight bytes become 0, so this suits an area limit handle that holds
        // nothing yet.
        return a;
    }

    // Handle(HLRBRep_AreaLimit)* Handle_HLRBRep_AreaLimit_opAssignment(const Handle(HLRBRep_AreaLimit)* anotherHandle, Handle(HLRBRep_AreaLimit)* This)
    internal static unsafe
    Handle_HLRBRep_AreaLimit*
    bgny(Handle_HLRBRep_AreaLimit* a,
         Handle_HLRBRep_AreaLimit* aHandle)
    {
        // The source's stored address is taken from its first word and given to bzys with a.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(*(long*)(aHandle)));
        return a;
    }

    // Handle(HLRBRep_AreaLimit)* Handle_HLRBRep_AreaLimit_opAssignment(HLRBRep_AreaLimit* theItem, Handle(HLRBRep_AreaLimit)* This)
    internal static unsafe
    Handle_HLRBRep_AreaLimit*
    bgny(Handle_HLRBRep_AreaLimit* a,
         HLRBRep_AreaLimit* anItem)
    {
        // The raw area limit pointer is passed to bzys as is.
        bzys((Handle_Standard_Transient*)(a), (Standard_Transient*)(anItem));
        return a;
    }

    // Handle(HLRBRep_AreaLimit)* Handle_HLRBRep_AreaLimit_opAssignment(const Handle(HLRBRep_AreaLimit)* anotherHandle, Handle(HLRBRep_AreaLimit)* This)
    internal static unsafe
    Handle_HLRBRep_AreaLimit*
    bgnz(Handle_HLRBRep_AreaLimit* a,
         Handle_HLRBRep_AreaLimit* aHandle)
    {
        Handle_HLRBRep_AreaLimit* t3;
        // This has the same effect as the two-argument bgny; t1 and t2 only copy the address.
        Standard_Transient* t1 = (Standard_Transient*)(*(long*)(aHandle));
        Standard_Transient* t2 = t1;
        bzys((Handle_Standard_Transient*)(a), t2);
        t3 = a;
        // a is returned after bzys.
        return t3;
    }

    // HLRBRep_AreaLimit* Handle_HLRBRep_AreaLimit_Access(Handle(HLRBRep_AreaLimit)* This)
    internal static unsafe
    HLRBRep_AreaLimit*
    bgoa(Handle_HLRBRep_AreaLimit* a)
    {
        // The first 64-bit word of the handle becomes the area limit pointer, and it is null when
        // the handle is empty.
        var t1 = (*(long*)(a));
        HLRBRep_AreaLimit* t2 = (HLRBRep_AreaLimit*)(t1);
        return t2;
    }
    #endregion
    #region from Handle_HLRBRep_AreaLimit
    // void Handle_HLRBRep_AreaLimit_Nullify(Handle(HLRBRep_AreaLimit)* This)

    internal static unsafe
    void bgod(Handle_HLRBRep_AreaLimit* a)
    {
        // The area limit handle is cleared through bzyd, the same path as the other Nullify
        // helpers.
        bzyd((Handle_Standard_Transient*)(a));
    }
    #endregion

    #region from Intrv_SequenceOfInterval

    // Intrv_SequenceOfInterval* Intrv_SequenceOfInterval_Assign(Intrv_SequenceOfInterval* This, const Intrv_SequenceOfInterval* Other)
    internal static unsafe
    Intrv_SequenceOfInterval*
    bgop(Intrv_SequenceOfInterval* a,
         Intrv_SequenceOfInterval* Other)
    {
        // The sequence copy is done by cfwo, and its return value is handed back as is.
        var t1 = cfwo(a, Other);
        return t1;
    }
    #endregion

    #region from HLRBRep_Array1OfEData

    // void* HLRBRep_Array1OfEData_opNew(size_t theSize)
    internal static unsafe
    void* bgoq(ulong theSize)
    {
        // The EData array storage comes from bzye.
        return bzye(theSize);
    }

    // void* HLRBRep_Array1OfFData_opNew(size_t theSize)
    internal static unsafe
    void* bgos(ulong theSize)
    {
        // The FData array storage comes from bzye as well, the same source as bgoq.
        return bzye(theSize);
    }

    // void HLRBRep_Array1OfEData_opDelete(void* theAddress)
    internal static unsafe
    void bgot(void* theAddress)
    {
        // The EData array block is released through bzyf.
        bzyf(theAddress);
    }

    // void HLRBRep_Array1OfEData_Destroy(void* This)
    internal static unsafe
    void bgou(HLRBRep_Array1OfEData* a)
    {
        // Destruction is delegated to bgox. bgpm makes the same call before its optional release.
        bgox(a);
    }

    // int HLRBRep_Array1OfEData_Length(const HLRBRep_Array1OfEData* pointer)
    internal static unsafe
    int bgoz(HLRBRep_Array1OfEData* a)
    {
        // The length is read as the first 32-bit field of the array. For example, an array whose
        // first int is 5 reports 5, with no bounds data consulted.
        var t1 = *(int*)(a);
        return t1;
    }
    #endregion

    #region from Intrv_Intervals

    // Intrv_Intervals* Intrv_Intervals_Assign(Intrv_Intervals* This, const Intrv_Intervals* A)
    internal static unsafe
    Intrv_Intervals*
    bgph(Intrv_Intervals* a,
         Intrv_Intervals* A_0)
    {
        // Both intervals are passed to cfwo viewed as Intrv_SequenceOfInterval at the same
        // address, so the copy works on their sequence part.
        cfwo((Intrv_SequenceOfInterval*)(a), (Intrv_SequenceOfInterval*)(A_0));
        // Unlike bgop, this returns a itself rather than cfwo's result.
        Intrv_Intervals*t1 = a;
        return t1;
    }
    #endregion

    #region from Adaptor3d_Curve

    // Adaptor3d_Curve* Adaptor3d_Curve_Assign(Adaptor3d_Curve* This, const Adaptor3d_Curve* Other)
    internal static unsafe
    Adaptor3d_Curve*
    bgpj(Adaptor3d_Curve* a,
         Adaptor3d_Curve* A_0)
    {
        Adaptor3d_Curve*t1=a;
        return t1;
    }
    #endregion

    #region from HLRBRep_Array1OfEData

    // void* HLRBRep_Array1OfEData_opDeleteThat(void* This, int isDelete)
    internal static unsafe
    void* bgpm(HLRBRep_Array1OfEData* a, uint  A_0)
    {
        // The EData array goes through bgox while still allocated, and only afterwards may bit 0
        // of A_0 release it.
        bgox(a);
        // For example, A_0 = 1 frees the block after bgox, and A_0 = 0 keeps it.
        if ((A_0 & 1u) != 0u)
        {
            bzyf(a);
        }
        void* t1 = a;
        // The same address is returned whether or not it was released.
        return t1;
    }
    #endregion

    #region from Handle_HLRAlgo_WiresBlock
    // Handle(HLRAlgo_WiresBlock)* Handle_HLRAlgo_WiresBlock_opAssignment(const Handle(HLRAlgo_WiresBlock)* anotherHandle, Handle(HLRAlgo_WiresBlock)* This)
    internal static unsafe
    Handle_HLRAlgo_WiresBlock*
    bgpx(Handle_HLRAlgo_WiresBlock* a,
         Handle_HLRAlgo_WiresBlock* aHandle)
    {
        Handle_HLRAlgo_WiresBlock* t3;
        // The wires block address is read from aHandle's first word before bzys runs.
        // Self-assignment therefore passes the address already held.
        long t1 = *(long*)(aHandle);
        Standard_Transient* t2 = (Standard_Transient*)(t1);
        bzys((Handle_Standard_Transient*)(a), t2);
        t3 = a;
        // The target handle is returned for chaining.
        return t3;
    }

    /// <summary>
    /// This allocates theSize bytes through bzye like the other opNew helpers, returning the block
    /// untyped.
    /// </summary>
    internal static unsafe
    void* bgpy(ulong theSize)
    {
        return bzye(theSize);
    }
    #endregion

    /// <summary>
    /// This is another bzye allocation with the size forwarded unchanged.
    /// </summary>
    internal static unsafe
    void* bgqa(ulong theSize)
    {
        return bzye(theSize);
    }

    #region from

    // void HLRBRep_Array1OfFData_opDelete(void* theAddress)
    internal static unsafe
    void bgqb(void* theAddress)
    {
        // The FData array block is released through bzyf.
        bzyf(theAddress);
    }

    // void HLRBRep_Array1OfFData_Destroy(void* This)
    internal static unsafe
    void bgqc(HLRBRep_Array1OfFData* a)
    {
        // Destruction is delegated to bgqf, the same call bgqs makes before its optional release.
        bgqf(a);
    }

    // int HLRBRep_Array1OfFData_Length(const HLRBRep_Array1OfFData* pointer)
    internal static unsafe
    int bgqh(HLRBRep_Array1OfFData* a)
    {
        // The length is the first 32-bit field of the FData array, read the same way as bgoz reads
        // the EData array.
        var t1 = *(int*)(a);
        return t1;
    }
    #endregion

    #region from Adaptor3d_Surface

    // Adaptor3d_Surface* Adaptor3d_Surface_Assign(Adaptor3d_Surface* This, const Adaptor3d_Surface* Other)
    internal static unsafe
    Adaptor3d_Surface*
    bgqp(Adaptor3d_Surface* a,
         Adaptor3d_Surface* A_0)
    {
        Adaptor3d_Surface *t1 = a;
        return t1;
    }
    #endregion

    #region from HLRBRep_Array1OfFData

    // void* HLRBRep_Array1OfFData_opDeleteThat(void* This, int isDelete)
    internal static unsafe
    void* bgqs(HLRBRep_Array1OfFData* a, uint  A_0)
    {
        // The FData array goes through bgqf first, so the block is still valid while bgqf runs.
        bgqf(a);
        // Only bit 0 of A_0 is checked. For example, 3 releases the block and 2 does not.
        if ((A_0 & 1u) != 0u)
        {
            bzyf(a);
        }
        void* t1 = a;
        // The address is returned in both cases and must not be used after a release.
        return t1;
    }
    #endregion

    #region from HLRAlgo_PolyInternalNode

    // void* HLRAlgo_PolyInternalNode_opNew(size_t theSize)
    internal static unsafe void* bgrd(ulong theSize)
    {
        // The PolyInternalNode storage comes from bzye.
        return bzye(theSize);
    }

    // void HLRAlgo_PolyInternalNode_opDelete(void* theAddress)
    internal static unsafe void bgre(void* theAddress)
    {
        // The node block is released through bzyf, separately from bgib's bzyq path.
        bzyf(theAddress);
    }
    #endregion

    #region from DerivedHLRBRep_PolyAlgo

    // void* DerivedHLRBRep_PolyAlgo_opNew(size_t theSize)
    internal static unsafe void* bgso(ulong theSize)
    {
        // The derived poly algorithm storage comes from bzye.
        return bzye(theSize);
    }

    // void DerivedHLRBRep_PolyAlgo_opDelete(void* theAddress)
    internal static unsafe void bgsp(void* theAddress)
    {
        // The derived poly algorithm block is released through bzyf.
        bzyf(theAddress);
    }
    #endregion

    #region from HLRBRep_BiPnt2D

    // gp_Pnt2d* HLRBRep_BiPnt2D_Pnt1(const HLRBRep_BiPnt2D* pointer)
    internal static unsafe gp_Pnt2d* bgsq(HLRBRep_BiPnt2D* pointer)
    {
        // The first point is taken to sit at offset zero of the pair, so the pair's address is
        // returned as the point. Writes through it change the pair.
        gp_Pnt2d* t1 = (gp_Pnt2d*)(pointer);
        return t1;
    }

    // void* HLRBRep_BiPnt2D_opNew(size_t theSize)
    internal static unsafe void* bgtk(ulong theSize)
    {
        // The 2D point pair storage comes from bzye.
        return bzye(theSize);
    }

    // void HLRBRep_BiPnt2D_opDelete(void* theAddress)
    internal static unsafe void bgtl(void* theAddress)
    {
        // The 2D point pair block is released through bzyf.
        bzyf(theAddress);
    }
    #endregion

    #region from HLRBRep_BiPoint

    // gp_Pnt* HLRBRep_BiPoint_Pnt1(const HLRBRep_BiPoint* pointer)
    internal static unsafe gp_Pnt* bgtm(HLRBRep_BiPoint* pointer)
    {
        // As with bgsq, the first 3D point sits at offset zero, so the pair's own address serves
        // as the point.
        gp_Pnt* t1 = (gp_Pnt*)(pointer);
        return t1;
    }
    #endregion

    #region from HLRBRep_TheIntConicCurveOfCInter

    // void HLRBRep_TheIntConicCurveOfCInter_Destroy(void* pointer)
    internal static unsafe
    HLRBRep_TheIntConicCurveOfCInter*
    bgug(HLRBRep_TheIntConicCurveOfCInter* p)
    {
        // The intersector is passed to akpr viewed as its IntRes2d_Intersection part at the same
        // address.
        akpr((IntRes2d_Intersection*)(p));
        // p itself is returned, so the caller keeps the same pointer after akpr.
        return p;
    }
    #endregion

    #region from HLRBRep_BiPoint

    // void* HLRBRep_BiPoint_opNew(size_t theSize)
    internal static unsafe void* bguh(ulong theSize)
    {
        // The 3D point pair storage comes from bzye.
        return bzye(theSize);
    }

    // void HLRBRep_BiPoint_opDelete(void* theAddress)
    internal static unsafe void bgui(void* theAddress)
    {
        // The 3D point pair block is released through bzyf. It pairs with bguh.
        bzyf(theAddress);
    }
    #endregion
}
