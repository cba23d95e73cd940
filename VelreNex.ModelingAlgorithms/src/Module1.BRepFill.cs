/*
 * Provides thin unsafe wrappers over native object layouts for handles, sequences, maps, memory
 * blocks and object teardown. Every handle here is read and written as a single 64-bit word that
 * holds an object pointer. Copy and bind forms write that word and then pass the handle to bzyc,
 * rebinding forms pass the raw pointer to bzys, getters read the word back, and default forms
 * store 0. Memory blocks go through many identical wrappers over bzye and bzyf, and the teardown
 * methods run a type-specific routine first and call bzyf only when bit 0 of flags is set.
 * Sequence helpers view their arguments as TCollection_BaseSequence, and some overloads lower a
 * 1-based Index by one before forwarding it.
 */
using System;
using System.Runtime.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// Forwards theSize unchanged to bzye and returns its pointer as is. Nothing here checks for a
    /// zero size or a null result, so callers must handle both.
    /// </summary>
    internal static unsafe void* atcd(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    /// <summary>
    /// Binds a handle to a raw object. The pointer value of anItem is written as a 64-bit word into
    /// the first 8 bytes of self, and then self is passed to bzyc as a Handle_Standard_Transient.
    /// The earlier word in self is overwritten without being read, so self must be fresh storage. A
    /// null anItem stores 0 and still reaches bzyc.
    /// </summary>
    internal static unsafe Handle_BRepFill_SectionLaw* asql(Handle_BRepFill_SectionLaw* self, BRepFill_SectionLaw* anItem)
    {
        *(long*)self = (long)anItem;
        // bzyc runs only after the word is stored, so it sees the new pointer rather than whatever
        // self held before.
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Copies a handle: aHandle's pointer word is copied into self and then self is passed to bzyc,
    /// so both handles hold the same object pointer. aHandle itself is not written.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_GeomFill_HArray1OfSectionLaw* atco(Handle_GeomFill_HArray1OfSectionLaw* self, Handle_GeomFill_HArray1OfSectionLaw* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_GeomFill_SequenceNodeOfSequenceOfTrsf* atcp(Handle_GeomFill_SequenceNodeOfSequenceOfTrsf* self, Handle_GeomFill_SequenceNodeOfSequenceOfTrsf* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Copies a sequence. self is first passed to bzzq as a TCollection_BaseSequence and only then
    /// handed with Other to ccfw. If the order were reversed, bzzq would run on self after ccfw had
    /// already written to it.
    /// </summary>
    [SpecialName]
    internal static unsafe GeomFill_SequenceOfTrsf* atcq(GeomFill_SequenceOfTrsf* self, GeomFill_SequenceOfTrsf* Other)
    {
        bzzq((TCollection_BaseSequence*)self);
        ccfw(self, Other);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_BRepFill_NSections* atcr(Handle_BRepFill_NSections* self, Handle_BRepFill_NSections* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Same binding step as the overload above, but from a raw BRepFill_NSections pointer. The two
    /// atcr overloads are told apart only by the type of their second parameter.
    /// </summary>
    internal static unsafe Handle_BRepFill_NSections* atcr(Handle_BRepFill_NSections* self, BRepFill_NSections* anItem)
    {
        *(long*)self = (long)anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Reads the handle's first word back as an object pointer and makes no call. If the stored
    /// word is 0, the result is null.
    /// </summary>
    internal static unsafe BRepFill_NSections* atcs(Handle_BRepFill_NSections* self)
    {
        BRepFill_NSections* returnValue = (BRepFill_NSections*)*(long*)self;
        return returnValue;
    }

    /// <summary>
    /// Leaves all handle teardown to bzyd. This wrapper neither reads nor writes the stored word
    /// itself.
    /// </summary>
    internal static unsafe void atct(Handle_GeomFill_SectionLaw* self)
    {
        bzyd((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Allocation wrapper with the same behaviour as atcd: size in, bzye's pointer out, with no
    /// checks.
    /// </summary>
    internal static unsafe void* atde(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    /// <summary>
    /// Release wrapper that passes theAddress unchanged to bzyf, with no null check here.
    /// </summary>
    internal static unsafe void atdf(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Handle copy in the same form as atco: copy the word, then call bzyc on self.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_MAT2d_SequenceNodeOfSequenceOfSequenceOfCurve* atds(Handle_MAT2d_SequenceNodeOfSequenceOfSequenceOfCurve* self, Handle_MAT2d_SequenceNodeOfSequenceOfSequenceOfCurve* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Sequence copy in the same order as atcq: bzzq on self first, then ccgm with Other.
    /// </summary>
    [SpecialName]
    internal static unsafe MAT2d_SequenceOfSequenceOfCurve* atdt(MAT2d_SequenceOfSequenceOfCurve* self, MAT2d_SequenceOfSequenceOfCurve* Other)
    {
        bzzq((TCollection_BaseSequence*)self);
        ccgm(self, Other);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_MAT_DataMapNodeOfDataMapOfIntegerArc* atdu(Handle_MAT_DataMapNodeOfDataMapOfIntegerArc* self, Handle_MAT_DataMapNodeOfDataMapOfIntegerArc* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Passes the constant 1 as ccgo's second argument. This file uses no other value for it.
    /// </summary>
    internal static unsafe void atdv(MAT_DataMapOfIntegerArc* self)
    {
        ccgo(self, 1);
    }

    [SpecialName]
    internal static unsafe Handle_MAT_DataMapNodeOfDataMapOfIntegerBasicElt* atdw(Handle_MAT_DataMapNodeOfDataMapOfIntegerBasicElt* self, Handle_MAT_DataMapNodeOfDataMapOfIntegerBasicElt* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Same shape as atdv, with ccgd and the same constant 1.
    /// </summary>
    internal static unsafe void atdx(MAT_DataMapOfIntegerBasicElt* self)
    {
        ccgd(self, 1);
    }

    [SpecialName]
    internal static unsafe Handle_MAT_DataMapNodeOfDataMapOfIntegerNode* atdy(Handle_MAT_DataMapNodeOfDataMapOfIntegerNode* self, Handle_MAT_DataMapNodeOfDataMapOfIntegerNode* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Same shape again, with ccgn and the constant 1.
    /// </summary>
    internal static unsafe void atdz(MAT_DataMapOfIntegerNode* self)
    {
        ccgn(self, 1);
    }

    [SpecialName]
    internal static unsafe Handle_MAT_ListOfBisector* atea(Handle_MAT_ListOfBisector* self, Handle_MAT_ListOfBisector* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe void ateb(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void ated(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* atef(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    /// <summary>
    /// Passes the map straight to ccac, with no extra argument and nothing done before or after.
    /// </summary>
    internal static unsafe void ateq(BRepFill_DataMapOfShapeHArray2OfShape* self)
    {
        ccac(self);
    }

    internal static unsafe void* ater(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void ates(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Teardown with a flag word. ateu always runs on self first, and bzyf receives self only when
    /// bit 0 of flags is set. For example, flags 1 or 3 runs ateu and then bzyf, while flags 0 or 2
    /// runs ateu only and leaves the storage with its owner.
    /// </summary>
    internal static unsafe void* atet(BRepFill_Pipe* self, uint flags)
    {
        ateu(self);
        // Only bit 0 is tested, so every other bit in flags is ignored here.
        if ((flags & 1u) != 0)
        {
            bzyf(self);
        }

        // The same address is returned in both branches, even when bzyf has already received it.
        void* returnValue = self;
        return returnValue;
    }

    [SpecialName]
    internal static unsafe Handle_BRepFill_PipeShell* atff(Handle_BRepFill_PipeShell* self, Handle_BRepFill_PipeShell* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Binding overload: the raw BRepFill_PipeShell pointer is stored as the handle's word before
    /// bzyc sees self.
    /// </summary>
    internal static unsafe Handle_BRepFill_PipeShell* atff(Handle_BRepFill_PipeShell* self, BRepFill_PipeShell* anItem)
    {
        *(long*)self = (long)anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Getter with no call: the stored word is retyped as a BRepFill_PipeShell pointer, and a 0
    /// word gives null.
    /// </summary>
    internal static unsafe BRepFill_PipeShell* atfg(Handle_BRepFill_PipeShell* self)
    {
        BRepFill_PipeShell* returnValue = (BRepFill_PipeShell*)*(long*)self;
        return returnValue;
    }

    [SpecialName]
    internal static unsafe Handle_BRepFill_SequenceNodeOfSequenceOfSection* atfh(Handle_BRepFill_SequenceNodeOfSequenceOfSection* self, Handle_BRepFill_SequenceNodeOfSequenceOfSection* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Sequence copy: bzzq on self, then cchb with Other. cchb is also the routine atkz and atla
    /// call when both sequences share their first word.
    /// </summary>
    [SpecialName]
    internal static unsafe BRepFill_SequenceOfSection* atfi(BRepFill_SequenceOfSection* self, BRepFill_SequenceOfSection* Other)
    {
        bzzq((TCollection_BaseSequence*)self);
        cchb(self, Other);
        return self;
    }

    internal static unsafe void* atft(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atfu(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Returns the same address retyped, with no offset, so the TopoDS_Wire is read from the first
    /// bytes of the BRepFill_Section. Callers depend on the wire sitting at the very start of the
    /// section's layout.
    /// </summary>
    internal static unsafe TopoDS_Wire* atfv(BRepFill_Section* self)
    {
        TopoDS_Wire* returnValue = (TopoDS_Wire*)self;
        return returnValue;
    }

    /// <summary>
    /// Default form: stores 0 in the handle's word and calls nothing else, so atgn on this handle
    /// returns null until a binding overload writes a pointer.
    /// </summary>
    internal static unsafe Handle_BRepFill_SectionLaw* asql(Handle_BRepFill_SectionLaw* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Reads the word written by either asql overload back as a BRepFill_SectionLaw pointer.
    /// </summary>
    internal static unsafe BRepFill_SectionLaw* atgn(Handle_BRepFill_SectionLaw* self)
    {
        BRepFill_SectionLaw* returnValue = (BRepFill_SectionLaw*)*(long*)self;
        return returnValue;
    }

    internal static unsafe void* atgy(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atgz(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Default form for the location-law handle: the word is set to 0 and bzyc is not called.
    /// </summary>
    internal static unsafe Handle_BRepFill_LocationLaw* arzf(Handle_BRepFill_LocationLaw* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Rebinds rather than copies. The object pointer is read out of aHandle, and bzys then
    /// receives self and that raw pointer. Unlike the copy forms, this method never writes self's
    /// word itself, so any change to it comes from bzys.
    /// </summary>
    internal static unsafe Handle_BRepFill_LocationLaw* atha(Handle_BRepFill_LocationLaw* self, Handle_BRepFill_LocationLaw* aHandle)
    {
        Handle_BRepFill_LocationLaw* returnValue;
        // Because the pointer is read into a local before the call, passing the same handle as
        // both self and aHandle still gives bzys the original pointer.
        Standard_Transient* transient = (Standard_Transient*)*(long*)aHandle;
        bzys((Handle_Standard_Transient*)self, transient);
        returnValue = self;
        return returnValue;
    }

    internal static unsafe void* athb(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void athc(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Binds a node handle from a raw node pointer: the word is stored first and bzyc runs second.
    /// </summary>
    internal static unsafe Handle_BRepFill_SequenceNodeOfSequenceOfEdgeFaceAndOrder* asvk(Handle_BRepFill_SequenceNodeOfSequenceOfEdgeFaceAndOrder* self, BRepFill_SequenceNodeOfSequenceOfEdgeFaceAndOrder* anItem)
    {
        *(long*)self = (long)anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Node getter: the word is retyped with no call, so a handle that was never bound to an object
    /// gives null.
    /// </summary>
    internal static unsafe BRepFill_SequenceNodeOfSequenceOfEdgeFaceAndOrder* athq(Handle_BRepFill_SequenceNodeOfSequenceOfEdgeFaceAndOrder* self)
    {
        BRepFill_SequenceNodeOfSequenceOfEdgeFaceAndOrder* returnValue = (BRepFill_SequenceNodeOfSequenceOfEdgeFaceAndOrder*)*(long*)self;
        return returnValue;
    }

    /// <summary>
    /// Same bind-then-bzyc form for the FaceAndOrder node handle.
    /// </summary>
    internal static unsafe Handle_BRepFill_SequenceNodeOfSequenceOfFaceAndOrder* asvn(Handle_BRepFill_SequenceNodeOfSequenceOfFaceAndOrder* self, BRepFill_SequenceNodeOfSequenceOfFaceAndOrder* anItem)
    {
        *(long*)self = (long)anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe BRepFill_SequenceNodeOfSequenceOfFaceAndOrder* atig(Handle_BRepFill_SequenceNodeOfSequenceOfFaceAndOrder* self)
    {
        BRepFill_SequenceNodeOfSequenceOfFaceAndOrder* returnValue = (BRepFill_SequenceNodeOfSequenceOfFaceAndOrder*)*(long*)self;
        return returnValue;
    }

    /// <summary>
    /// Overload of atfh that binds from a raw node pointer instead of copying from another handle.
    /// </summary>
    internal static unsafe Handle_BRepFill_SequenceNodeOfSequenceOfSection* atfh(Handle_BRepFill_SequenceNodeOfSequenceOfSection* self, BRepFill_SequenceNodeOfSequenceOfSection* anItem)
    {
        *(long*)self = (long)anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe BRepFill_SequenceNodeOfSequenceOfSection* atiw(Handle_BRepFill_SequenceNodeOfSequenceOfSection* self)
    {
        BRepFill_SequenceNodeOfSequenceOfSection* returnValue = (BRepFill_SequenceNodeOfSequenceOfSection*)*(long*)self;
        return returnValue;
    }

    internal static unsafe void* atjm(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atjn(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Element access: forwards self and Index untouched to ccik, with no shift, unlike atjr, which
    /// subtracts one.
    /// </summary>
    internal static unsafe BRepFill_EdgeFaceAndOrder* atjo(BRepFill_SequenceOfEdgeFaceAndOrder* self, int Index)
    {
        BRepFill_EdgeFaceAndOrder* returnValue = ccik(self, Index);
        return returnValue;
    }

    /// <summary>
    /// Default sequence form: calls bzzq on self and returns it. The copy forms such as atcq run
    /// this same bzzq step before they copy.
    /// </summary>
    internal static unsafe BRepFill_SequenceOfEdgeFaceAndOrder* asvm(BRepFill_SequenceOfEdgeFaceAndOrder* self)
    {
        bzzq((TCollection_BaseSequence*)self);
        return self;
    }

    /// <summary>
    /// Compares the first 64-bit words of self and S. When they match, as they do if the same
    /// sequence is passed twice, ccbw(self, S) runs before cafr receives both sequences; otherwise
    /// cafr is called directly. Only the first field is compared, not the contents.
    /// </summary>
    internal static unsafe void atjp(BRepFill_SequenceOfEdgeFaceAndOrder* self, BRepFill_SequenceOfEdgeFaceAndOrder* S)
    {
        if (*(long*)self == *(long*)S)
        {
            ccbw(self, S);
        }

        cafr((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
    }

    /// <summary>
    /// Same as atjp except that the final call is cafs instead of cafr. ccbw still runs first when
    /// the first words match.
    /// </summary>
    internal static unsafe void atjq(BRepFill_SequenceOfEdgeFaceAndOrder* self, BRepFill_SequenceOfEdgeFaceAndOrder* S)
    {
        if (*(long*)self == *(long*)S)
        {
            ccbw(self, S);
        }

        cafs((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
    }

    /// <summary>
    /// Passes T with Index - 1 to atjs, with no range check here: Index 1 becomes 0, and Index 0
    /// becomes -1.
    /// </summary>
    internal static unsafe void atjr(BRepFill_SequenceOfEdgeFaceAndOrder* self, int Index, BRepFill_EdgeFaceAndOrder* T)
    {
        atjs(self, Index - 1, T);
    }

    /// <summary>
    /// Subtracts one and calls caft directly. atjs below passes its Index unchanged, so atjr(s, 3,
    /// S) and atjs(s, 2, S) both reach caft with 2.
    /// </summary>
    internal static unsafe void atjr(BRepFill_SequenceOfEdgeFaceAndOrder* self, int Index, BRepFill_SequenceOfEdgeFaceAndOrder* S)
    {
        caft((TCollection_BaseSequence*)self, Index - 1, (TCollection_BaseSequence*)S);
    }

    internal static unsafe void atjs(BRepFill_SequenceOfEdgeFaceAndOrder* self, int Index, BRepFill_SequenceOfEdgeFaceAndOrder* S)
    {
        caft((TCollection_BaseSequence*)self, Index, (TCollection_BaseSequence*)S);
    }

    /// <summary>
    /// Sub is passed to ccbv before cafu receives self, the unchanged Index and Sub. ccbv only ever
    /// sees Sub, never self.
    /// </summary>
    internal static unsafe void atjt(BRepFill_SequenceOfEdgeFaceAndOrder* self, int Index, BRepFill_SequenceOfEdgeFaceAndOrder* Sub)
    {
        ccbv(Sub);
        cafu((TCollection_BaseSequence*)self, Index, (TCollection_BaseSequence*)Sub);
    }

    internal static unsafe void* atke(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atkf(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Element access for the FaceAndOrder sequence: self and Index go to cciq unshifted.
    /// </summary>
    internal static unsafe BRepFill_FaceAndOrder* atkg(BRepFill_SequenceOfFaceAndOrder* self, int Index)
    {
        BRepFill_FaceAndOrder* returnValue = cciq(self, Index);
        return returnValue;
    }

    /// <summary>
    /// Default form: bzzq on self, then self is returned.
    /// </summary>
    internal static unsafe BRepFill_SequenceOfFaceAndOrder* asvp(BRepFill_SequenceOfFaceAndOrder* self)
    {
        bzzq((TCollection_BaseSequence*)self);
        return self;
    }

    /// <summary>
    /// Same first-word test as atjp. cccp runs first only when the words match, and cafr is always
    /// called afterwards.
    /// </summary>
    internal static unsafe void atkh(BRepFill_SequenceOfFaceAndOrder* self, BRepFill_SequenceOfFaceAndOrder* S)
    {
        if (*(long*)self == *(long*)S)
        {
            cccp(self, S);
        }

        cafr((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
    }

    /// <summary>
    /// Mirrors atkh with cafs as the final call.
    /// </summary>
    internal static unsafe void atki(BRepFill_SequenceOfFaceAndOrder* self, BRepFill_SequenceOfFaceAndOrder* S)
    {
        if (*(long*)self == *(long*)S)
        {
            cccp(self, S);
        }

        cafs((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
    }

    /// <summary>
    /// Lowers Index by one before handing T to atkk, so Index 1 arrives as 0.
    /// </summary>
    internal static unsafe void atkj(BRepFill_SequenceOfFaceAndOrder* self, int Index, BRepFill_FaceAndOrder* T)
    {
        atkk(self, Index - 1, T);
    }

    /// <summary>
    /// Lowers Index by one and calls caft, which matches atkk with the original Index minus one.
    /// </summary>
    internal static unsafe void atkj(BRepFill_SequenceOfFaceAndOrder* self, int Index, BRepFill_SequenceOfFaceAndOrder* S)
    {
        caft((TCollection_BaseSequence*)self, Index - 1, (TCollection_BaseSequence*)S);
    }

    internal static unsafe void atkk(BRepFill_SequenceOfFaceAndOrder* self, int Index, BRepFill_SequenceOfFaceAndOrder* S)
    {
        caft((TCollection_BaseSequence*)self, Index, (TCollection_BaseSequence*)S);
    }

    /// <summary>
    /// ccco receives Sub before cafu combines it into self at the unchanged Index.
    /// </summary>
    internal static unsafe void atkl(BRepFill_SequenceOfFaceAndOrder* self, int Index, BRepFill_SequenceOfFaceAndOrder* Sub)
    {
        ccco(Sub);
        cafu((TCollection_BaseSequence*)self, Index, (TCollection_BaseSequence*)Sub);
    }

    internal static unsafe void* atkw(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atkx(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Element access: self and Index go to ccix without a shift.
    /// </summary>
    internal static unsafe BRepFill_Section* atky(BRepFill_SequenceOfSection* self, int Index)
    {
        BRepFill_Section* returnValue = ccix(self, Index);
        return returnValue;
    }

    /// <summary>
    /// Default overload of atfi: only bzzq runs on self, whereas the two-argument atfi then copies
    /// with cchb.
    /// </summary>
    internal static unsafe BRepFill_SequenceOfSection* atfi(BRepFill_SequenceOfSection* self)
    {
        bzzq((TCollection_BaseSequence*)self);
        return self;
    }

    /// <summary>
    /// First-word identity test: cchb(self, S) runs first only when the words match, and cafr
    /// follows in every case.
    /// </summary>
    internal static unsafe void atkz(BRepFill_SequenceOfSection* self, BRepFill_SequenceOfSection* S)
    {
        if (*(long*)self == *(long*)S)
        {
            cchb(self, S);
        }

        cafr((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
    }

    /// <summary>
    /// Same as atkz, ending in cafs.
    /// </summary>
    internal static unsafe void atla(BRepFill_SequenceOfSection* self, BRepFill_SequenceOfSection* S)
    {
        if (*(long*)self == *(long*)S)
        {
            cchb(self, S);
        }

        cafs((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
    }

    /// <summary>
    /// Index - 1 is passed with T to atlc. For example, Index 2 arrives as 1.
    /// </summary>
    internal static unsafe void atlb(BRepFill_SequenceOfSection* self, int Index, BRepFill_Section* T)
    {
        atlc(self, Index - 1, T);
    }

    /// <summary>
    /// Subtracts one before caft, whereas atlc passes its Index unchanged.
    /// </summary>
    internal static unsafe void atlb(BRepFill_SequenceOfSection* self, int Index, BRepFill_SequenceOfSection* S)
    {
        caft((TCollection_BaseSequence*)self, Index - 1, (TCollection_BaseSequence*)S);
    }

    internal static unsafe void atlc(BRepFill_SequenceOfSection* self, int Index, BRepFill_SequenceOfSection* S)
    {
        caft((TCollection_BaseSequence*)self, Index, (TCollection_BaseSequence*)S);
    }

    /// <summary>
    /// ccis receives Sub before cafu does, with Index unchanged.
    /// </summary>
    internal static unsafe void atld(BRepFill_SequenceOfSection* self, int Index, BRepFill_SequenceOfSection* Sub)
    {
        ccis(Sub);
        cafu((TCollection_BaseSequence*)self, Index, (TCollection_BaseSequence*)Sub);
    }

    internal static unsafe void atlo(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Handle copy for BRepFill_ShapeLaw: the word is copied and then bzyc runs on self.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_BRepFill_ShapeLaw* atlp(Handle_BRepFill_ShapeLaw* self, Handle_BRepFill_ShapeLaw* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe Handle_BRepFill_ShapeLaw* atlp(Handle_BRepFill_ShapeLaw* self, BRepFill_ShapeLaw* anItem)
    {
        *(long*)self = (long)anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Getter with no call: the stored word is retyped as a BRepFill_ShapeLaw pointer.
    /// </summary>
    internal static unsafe BRepFill_ShapeLaw* atlq(Handle_BRepFill_ShapeLaw* self)
    {
        BRepFill_ShapeLaw* returnValue = (BRepFill_ShapeLaw*)*(long*)self;
        return returnValue;
    }

    /// <summary>
    /// Reads the array handle's first word as a TopTools_HArray1OfShape pointer without any call,
    /// so a 0 word gives null.
    /// </summary>
    internal static unsafe TopTools_HArray1OfShape* atlr(Handle_TopTools_HArray1OfShape* self)
    {
        TopTools_HArray1OfShape* returnValue = (TopTools_HArray1OfShape*)*(long*)self;
        return returnValue;
    }

    /// <summary>
    /// Rebinds the section-law handle through bzys, using the same pattern as atha: read the
    /// pointer into a local, then pass self and that pointer.
    /// </summary>
    internal static unsafe Handle_BRepFill_SectionLaw* atmi(Handle_BRepFill_SectionLaw* self, Handle_BRepFill_SectionLaw* aHandle)
    {
        Handle_BRepFill_SectionLaw* returnValue;
        Standard_Transient* transient = (Standard_Transient*)*(long*)aHandle;
        bzys((Handle_Standard_Transient*)self, transient);
        returnValue = self;
        return returnValue;
    }

    internal static unsafe void* atmj(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atmk(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Teardown for BRepFill_Sweep: atmm always runs, bzyf runs only if flags has bit 0 set, and
    /// self is returned either way.
    /// </summary>
    internal static unsafe void* atml(BRepFill_Sweep* self, uint flags)
    {
        atmm(self);
        if ((flags & 1u) != 0)
        {
            bzyf(self);
        }

        void* returnValue = self;
        return returnValue;
    }

    /// <summary>
    /// Rebinds the Geom2d_Geometry handle through bzys. The raw pointer is taken from aHandle
    /// first, so passing the same handle as self and aHandle is still read correctly.
    /// </summary>
    internal static unsafe Handle_Geom2d_Geometry* atmx(Handle_Geom2d_Geometry* self, Handle_Geom2d_Geometry* aHandle)
    {
        Handle_Geom2d_Geometry* returnValue;
        Standard_Transient* transient = (Standard_Transient*)*(long*)aHandle;
        bzys((Handle_Standard_Transient*)self, transient);
        returnValue = self;
        return returnValue;
    }

    internal static unsafe void* atmy(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atmz(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Teardown for BRepFill_TrimEdgeTool: atnb runs, and then bzyf runs only for an odd flags
    /// value.
    /// </summary>
    internal static unsafe void* atna(BRepFill_TrimEdgeTool* self, uint flags)
    {
        atnb(self);
        if ((flags & 1u) != 0)
        {
            bzyf(self);
        }

        void* returnValue = self;
        return returnValue;
    }

    internal static unsafe void* atnn(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atno(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Teardown for BRepFill_TrimShellCorner in the same two-step form, with atnq first.
    /// </summary>
    internal static unsafe void* atnp(BRepFill_TrimShellCorner* self, uint flags)
    {
        atnq(self);
        if ((flags & 1u) != 0)
        {
            bzyf(self);
        }

        void* returnValue = self;
        return returnValue;
    }

    internal static unsafe void* atob(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atoc(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Teardown for BRepFill_TrimSurfaceTool, with atoe followed by bzyf only when bit 0 of flags
    /// is set.
    /// </summary>
    internal static unsafe void* atod(BRepFill_TrimSurfaceTool* self, uint flags)
    {
        atoe(self);
        if ((flags & 1u) != 0)
        {
            bzyf(self);
        }

        void* returnValue = self;
        return returnValue;
    }

    internal static unsafe void* atoq(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void ator(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* atpc(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atpd(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* atpq(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atpr(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Default form for BRepGProp_Domain: the domain's address is passed to aqtp as a
    /// TopExp_Explorer, so the explorer state must lie at the start of the domain's storage.
    /// </summary>
    internal static unsafe BRepGProp_Domain* atpt(BRepGProp_Domain* self)
    {
        aqtp((TopExp_Explorer*)self);
        return self;
    }

    /// <summary>
    /// Delegates to cckj with self viewed as a TopExp_Explorer. The domain adds no step of its own.
    /// </summary>
    internal static unsafe void atpu(BRepGProp_Domain* self)
    {
        cckj((TopExp_Explorer*)self);
    }

    /// <summary>
    /// Two steps: calk receives the explorer view of self, and its result goes to arxp, whose
    /// TopoDS_Edge pointer is returned. Nothing here checks calk's result before arxp receives it.
    /// </summary>
    internal static unsafe TopoDS_Edge* atpw(BRepGProp_Domain* self)
    {
        TopoDS_Edge* returnValue = arxp(calk((TopExp_Explorer*)self));
        return returnValue;
    }

    /// <summary>
    /// Copy form: both domains are viewed as explorers and handed to aqtp, and then self is
    /// returned.
    /// </summary>
    [SpecialName]
    internal static unsafe BRepGProp_Domain* atpt(BRepGProp_Domain* self, BRepGProp_Domain* other)
    {
        aqtp((TopExp_Explorer*)self, (TopExp_Explorer*)other);
        return self;
    }

    internal static unsafe void* atqj(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atqk(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* atqv(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atqw(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// self is read as a BRepAdaptor_Surface, ccks receives it, and cclj turns ccks's result into
    /// the uint that is returned. The face adds no step of its own.
    /// </summary>
    internal static unsafe uint atqy(BRepGProp_Face* self)
    {
        uint returnValue = cclj(ccks((BRepAdaptor_Surface*)self));
        return returnValue;
    }

    /// <summary>
    /// Teardown for BRepGProp_Face: atre first, then bzyf only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* atrd(BRepGProp_Face* self, uint flags)
    {
        atre(self);
        if ((flags & 1u) != 0)
        {
            bzyf(self);
        }

        void* returnValue = self;
        return returnValue;
    }

    internal static unsafe void* atrp(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atrq(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* atsc(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atsd(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* atsw(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atsx(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* attj(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void attk(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* attv(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void attw(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Handle copy for GeomAdaptor_GHCurve: the word is copied and then bzyc runs on self.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_GeomAdaptor_GHCurve* attx(Handle_GeomAdaptor_GHCurve* self, Handle_GeomAdaptor_GHCurve* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_GeomAdaptor_HCurve* atty(Handle_GeomAdaptor_HCurve* self, Handle_GeomAdaptor_HCurve* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Teardown of the GHCurve handle is left entirely to bzyd.
    /// </summary>
    internal static unsafe void attz(Handle_GeomAdaptor_GHCurve* self)
    {
        bzyd((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Copies a sequence node handle: the word is copied and then bzyc runs on self.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg* atua(Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg* self, Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Passes the sequence to ccmg with nothing before or after.
    /// </summary>
    internal static unsafe void atub(IntCurveSurface_SequenceOfSeg* self)
    {
        ccmg(self);
    }

    /// <summary>
    /// Sequence copy: bzzq on self, then ccmh with Other, in the same order as the other sequence
    /// copies.
    /// </summary>
    [SpecialName]
    internal static unsafe IntCurveSurface_SequenceOfSeg* atuc(IntCurveSurface_SequenceOfSeg* self, IntCurveSurface_SequenceOfSeg* Other)
    {
        bzzq((TCollection_BaseSequence*)self);
        ccmh(self, Other);
        return self;
    }

    internal static unsafe void* atud(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atue(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Teardown for BRepIntCurveSurface_Inter: atug first, then bzyf only for an odd flags value.
    /// </summary>
    internal static unsafe void* atuf(BRepIntCurveSurface_Inter* self, uint flags)
    {
        atug(self);
        if ((flags & 1u) != 0)
        {
            bzyf(self);
        }

        void* returnValue = self;
        return returnValue;
    }

    /// <summary>
    /// Teardown of the HCurve handle is left to bzyd.
    /// </summary>
    internal static unsafe void atuh(Handle_GeomAdaptor_HCurve* self)
    {
        bzyd((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Copy form that forwards self and other, both viewed as IntCurveSurface_Intersection, to atum
    /// and then returns self. There is no bzzq-style step before it.
    /// </summary>
    [SpecialName]
    internal static unsafe IntCurveSurface_HInter* atul(IntCurveSurface_HInter* self, IntCurveSurface_HInter* other)
    {
        atum((IntCurveSurface_Intersection*)self, (IntCurveSurface_Intersection*)other);
        return self;
    }

    internal static unsafe void* atux(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atuy(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* atvj(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void* atvu(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atvv(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* atvw(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atvx(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Teardown for BRepLib_FindSurface: atvz first, then bzyf when flags has bit 0 set.
    /// </summary>
    internal static unsafe void* atvy(BRepLib_FindSurface* self, uint flags)
    {
        atvz(self);
        if ((flags & 1u) != 0)
        {
            bzyf(self);
        }

        void* returnValue = self;
        return returnValue;
    }

    /// <summary>
    /// Handle copy for the map node: the word is copied and then bzyc runs on self.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape* atwl(Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape* self, Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Hands the map to ccnq with no other argument. atwn acts on the same map type through ccnp
    /// instead.
    /// </summary>
    internal static unsafe void atwm(TopTools_DataMapOfIntegerShape* self)
    {
        ccnq(self);
    }

    /// <summary>
    /// Calls ccnp with the constant 1 as its second argument, the same shape as atdv and atdx.
    /// </summary>
    internal static unsafe void atwn(TopTools_DataMapOfIntegerShape* self)
    {
        ccnp(self, 1);
    }

    internal static unsafe void* atwo(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void atwp(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Teardown for BRepLib_FuseEdges: atwr runs, and bzyf follows only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* atwq(BRepLib_FuseEdges* self, uint flags)
    {
        atwr(self);
        if ((flags & 1u) != 0)
        {
            bzyf(self);
        }

        void* returnValue = self;
        return returnValue;
    }

    /// <summary>
    /// Allocation wrapper like atcd, with no checks on size or result.
    /// </summary>
    internal static unsafe void* atxc(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void* atxn(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void* atxy(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void* atyj(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void* atyu(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void* atzf(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void* atzq(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void* auab(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    internal static unsafe void* auam(ulong theSize)
    {
        void* returnValue = bzye(theSize);
        return returnValue;
    }

    /// <summary>
    /// Handle copy for the curve sequence node: the word is copied and then bzyc runs on self.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_TColGeom2d_SequenceNodeOfSequenceOfCurve* auax(Handle_TColGeom2d_SequenceNodeOfSequenceOfCurve* self, Handle_TColGeom2d_SequenceNodeOfSequenceOfCurve* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Sequence copy: bzzq on self first, then ccpk with Other.
    /// </summary>
    [SpecialName]
    internal static unsafe TColGeom2d_SequenceOfCurve* auay(TColGeom2d_SequenceOfCurve* self, TColGeom2d_SequenceOfCurve* Other)
    {
        bzzq((TCollection_BaseSequence*)self);
        ccpk(self, Other);
        return self;
    }

    /// <summary>
    /// Passes the nested curve sequence straight to ccpl.
    /// </summary>
    internal static unsafe void auaz(MAT2d_SequenceOfSequenceOfCurve* self)
    {
        ccpl(self);
    }

    internal static unsafe void auba(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Teardown for BRepMAT2d_Explorer: aubc always runs first, and bzyf receives self only when
    /// bit 0 of flags is set. self is returned in both cases.
    /// </summary>
    internal static unsafe void* aubb(BRepMAT2d_Explorer* self, uint flags)
    {
        aubc(self);
        if ((flags & 1u) != 0)
        {
            bzyf(self);
        }

        void* returnValue = self;
        return returnValue;
    }
}
