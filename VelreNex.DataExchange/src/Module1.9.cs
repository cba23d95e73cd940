internal partial class Module1
{
    /// <summary>
    /// Returns the StepShape_VertexPoint stored in the handle by reading the first 64 bits of the
    /// handle's memory as an address. No check is made, so a handle whose slot holds 0 gives back a
    /// null pointer. The handle itself is not changed.
    /// </summary>
    internal static unsafe StepShape_VertexPoint* cooh(Handle_StepShape_VertexPoint* a)
    {
        // The pointer goes through ulong and long* so that the slot is read as a full 64-bit value
        // before it is cast back. This only matches where pointers are 64 bits wide.
        StepShape_VertexPoint* d = (StepShape_VertexPoint*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Passes theSize straight to cwns and returns its pointer unchanged. The many size-taking
    /// wrappers in this file have the same body and differ only in name, so any change to how a
    /// size is served belongs in cwns, not in each copy.
    /// </summary>
    internal static unsafe void* coov(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    /// <summary>
    /// Counterpart of coov. It passes the address on to cwnt and returns nothing, so nothing that
    /// cwnt reports reaches the caller here.
    /// </summary>
    internal static unsafe void coow(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* coph(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void copi(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* copt(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void copu(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Makes handle a refer to the object held by aHandle and returns a so that calls can be
    /// chained. The assignment itself is done by cwno, which gets a (viewed as a
    /// Handle_Standard_Transient) together with the raw object pointer.
    /// </summary>
    internal static unsafe Handle_StepGeom_BoundedCurve* coqg(Handle_StepGeom_BoundedCurve* a, Handle_StepGeom_BoundedCurve* aHandle)
    {
        Handle_StepGeom_BoundedCurve* d;
        // The source pointer is read before cwno runs. If a and aHandle are the same handle, the
        // value passed on is therefore the one the handle held on entry.
        Standard_Transient* i = (Standard_Transient*) *((long*) ((ulong) aHandle));
        // The cast only reinterprets the address. It assumes that the typed handle and
        // Handle_Standard_Transient both keep the object pointer at offset zero, as every read in
        // this file does.
        cwno(((Handle_Standard_Transient *) a), i);
        d = a;
        return d;
    }

    /// <summary>
    /// This is one more size wrapper over cwns. coqi below is its address-taking partner over cwnt.
    /// </summary>
    internal static unsafe void* coqh(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void coqi(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* coqt(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void coqu(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* corf(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void corg(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* corr(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cors(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cosd(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cose(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cosp(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cosq(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cotb(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cotc(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cotn(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void coto(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cotz(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void coua(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* coul(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void coum(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* coux(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void couy(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* covj(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void covk(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* covv(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void covw(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cowh(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cowi(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cowt(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cowu(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* coxf(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void coxg(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* coxr(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void coxs(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* coyd(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void coye(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* coyp(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void coyq(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cozb(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cozc(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cozn(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cozo(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cozz(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpaa(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpal(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpam(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpax(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpay(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpbj(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpbk(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpbv(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpbw(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpch(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpci(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpct(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpcu(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void cpdf(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpdg(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void* cpdr(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpds(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cped(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpee(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpep(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpeq(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpfb(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpfc(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpfn(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpfo(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpfz(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpga(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpgl(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpgm(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpgx(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpgy(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Puts the handle into the empty state by writing 0 into its pointer slot. Unlike the
    /// constructors that take an item, it makes no follow-up call on the handle, because there is
    /// no object to pass along.
    /// </summary>
    internal static unsafe Handle_StepGeom_CartesianTransformationOperator2d* ciqu(Handle_StepGeom_CartesianTransformationOperator2d* a)
    {
        *((long*) ((ulong) a)) = 0L;
        // Returning a lets the caller use the emptied handle in the same expression.
        return a;
    }

    /// <summary>
    /// Does the same as coqg, for a CartesianTransformationOperator2d handle. The source pointer is
    /// read first and then handed to cwno with the target handle, and the target is returned.
    /// </summary>
    internal static unsafe Handle_StepGeom_CartesianTransformationOperator2d* cphj(Handle_StepGeom_CartesianTransformationOperator2d* a, Handle_StepGeom_CartesianTransformationOperator2d* aHandle)
    {
        Handle_StepGeom_CartesianTransformationOperator2d* d;
        Standard_Transient* i = (Standard_Transient*) *((long*) ((ulong) aHandle));
        cwno(((Handle_Standard_Transient *) a), i);
        d = a;
        return d;
    }

    internal static unsafe void* cphk(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cphl(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Hands the handle, viewed as a Handle_Standard_Transient, to cwnq. The typed handle
    /// contributes only its pointer slot, so one routine serves cpky, cplz and cpmr as well.
    /// </summary>
    internal static unsafe void cphm(Handle_StepGeom_CartesianTransformationOperator2d* a)
    {
        cwnq(((Handle_Standard_Transient *) a));
    }

    internal static unsafe void* cphx(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cphy(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpij(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpik(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpiv(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpiw(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpjh(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpji(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpjt(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpju(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpkf(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    /// <summary>
    /// Builds a handle around anItem. The pointer is stored first and cwnp is called on the handle
    /// afterwards, so cwnp sees the handle already pointing at anItem. Doing these steps in the
    /// other order would give cwnp whatever the slot held before.
    /// </summary>
    internal static unsafe Handle_StepVisual_StyledItem* bxpp(Handle_StepVisual_StyledItem* a, StepVisual_StyledItem* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        // A null anItem is stored as 0 and is still passed through cwnp. How an empty handle is
        // treated is decided inside cwnp, not here.
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// This is the copying form. The 64-bit pointer is copied as is from aHandle into a, and then
    /// cwnp runs on a, the same sequence the item form uses. Unlike coqg, no cwno call is involved,
    /// so any pointer a held before is overwritten directly.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepVisual_AnnotationOccurrence* cpkq(Handle_StepVisual_AnnotationOccurrence* a, Handle_StepVisual_AnnotationOccurrence* aHandle)
    {
        *((long*) ((ulong) a)) = *((long*) ((ulong) aHandle));
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// This is the item form. C# chooses between the two cpkq overloads by the static type of the
    /// second argument: a handle picks the copying overload above, and a raw
    /// StepVisual_AnnotationOccurrence* picks this one.
    /// </summary>
    internal static unsafe Handle_StepVisual_AnnotationOccurrence* cpkq(Handle_StepVisual_AnnotationOccurrence* a, StepVisual_AnnotationOccurrence* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Reads the occurrence pointer out of the handle without any check. An empty handle yields
    /// null, and the returned pointer remains owned through the handle.
    /// </summary>
    internal static unsafe StepVisual_AnnotationOccurrence* cpkr(Handle_StepVisual_AnnotationOccurrence* a)
    {
        StepVisual_AnnotationOccurrence* d = (StepVisual_AnnotationOccurrence*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Forwards to cpkv after viewing the occurrence as a StepVisual_StyledItem*. The cast keeps
    /// the same address, so it relies on the StyledItem part starting where the occurrence starts.
    /// cpmc does the same for text occurrences, which lets one cpkv serve both.
    /// </summary>
    internal static unsafe void cpkw(StepVisual_AnnotationOccurrence* a)
    {
        cpkv(((StepVisual_StyledItem *) a));
    }

    /// <summary>
    /// Passes the style-assignment array handle to cwnq, using the same shared
    /// Handle_Standard_Transient view as cphm.
    /// </summary>
    internal static unsafe void cpky(Handle_StepVisual_HArray1OfPresentationStyleAssignment* a)
    {
        cwnq(((Handle_Standard_Transient *) a));
    }

    /// <summary>
    /// Same store-then-cwnp sequence as bxpp, for AnnotationText. The pointer must be in the slot
    /// before cwnp is called.
    /// </summary>
    internal static unsafe Handle_StepVisual_AnnotationText* bxoe(Handle_StepVisual_AnnotationText* a, StepVisual_AnnotationText* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Unchecked read of the AnnotationText pointer from the handle's first slot. An empty handle
    /// gives null.
    /// </summary>
    internal static unsafe StepVisual_AnnotationText* cplj(Handle_StepVisual_AnnotationText* a)
    {
        StepVisual_AnnotationText* d = (StepVisual_AnnotationText*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Views the annotation text as a StepRepr_MappedItem* and hands it to ckzl. The address is
    /// unchanged, so the MappedItem part must begin at offset zero. cpyk, cpyz and cpzo pass camera
    /// images to ckzl in the same way.
    /// </summary>
    internal static unsafe void cplm(StepVisual_AnnotationText* a)
    {
        ckzl(((StepRepr_MappedItem *) a));
    }

    /// <summary>
    /// Copying overload for AnnotationTextOccurrence handles. It copies the raw 64-bit slot from
    /// aHandle, then calls cwnp on the target.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepVisual_AnnotationTextOccurrence* cplx(Handle_StepVisual_AnnotationTextOccurrence* a, Handle_StepVisual_AnnotationTextOccurrence* aHandle)
    {
        *((long*) ((ulong) a)) = *((long*) ((ulong) aHandle));
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Item overload. It stores anItem's address and then calls cwnp on the handle, mirroring the
    /// second cpkq.
    /// </summary>
    internal static unsafe Handle_StepVisual_AnnotationTextOccurrence* cplx(Handle_StepVisual_AnnotationTextOccurrence* a, StepVisual_AnnotationTextOccurrence* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Returns the AnnotationTextOccurrence pointer held in the handle, unchecked.
    /// </summary>
    internal static unsafe StepVisual_AnnotationTextOccurrence* cply(Handle_StepVisual_AnnotationTextOccurrence* a)
    {
        StepVisual_AnnotationTextOccurrence* d = (StepVisual_AnnotationTextOccurrence*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Passes an AnnotationOccurrence handle to cwnq through the shared Handle_Standard_Transient
    /// view.
    /// </summary>
    internal static unsafe void cplz(Handle_StepVisual_AnnotationOccurrence* a)
    {
        cwnq(((Handle_Standard_Transient *) a));
    }

    /// <summary>
    /// Views the text occurrence as a StyledItem and calls cpkv, the same path cpkw uses for plain
    /// occurrences.
    /// </summary>
    internal static unsafe void cpmc(StepVisual_AnnotationTextOccurrence* a)
    {
        cpkv(((StepVisual_StyledItem *) a));
    }

    /// <summary>
    /// Empties a PresentationSet handle by writing 0 into its slot, with no further call.
    /// </summary>
    internal static unsafe Handle_StepVisual_PresentationSet* bxij(Handle_StepVisual_PresentationSet* a)
    {
        *((long*) ((ulong) a)) = 0L;
        return a;
    }

    /// <summary>
    /// Assigns one PresentationSet handle from another through cwno. The source pointer is read
    /// before the call, exactly as in coqg and cphj.
    /// </summary>
    internal static unsafe Handle_StepVisual_PresentationSet* cpmn(Handle_StepVisual_PresentationSet* a, Handle_StepVisual_PresentationSet* aHandle)
    {
        Handle_StepVisual_PresentationSet* d;
        Standard_Transient* i = (Standard_Transient*) *((long*) ((ulong) aHandle));
        cwno(((Handle_Standard_Transient *) a), i);
        d = a;
        return d;
    }

    /// <summary>
    /// Wraps an AreaInSet pointer in a handle. The pointer is stored first, then cwnp is called,
    /// and the handle is returned.
    /// </summary>
    internal static unsafe Handle_StepVisual_AreaInSet* bxik(Handle_StepVisual_AreaInSet* a, StepVisual_AreaInSet* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Reads the AreaInSet pointer back out of its handle. A null is returned for an empty handle.
    /// </summary>
    internal static unsafe StepVisual_AreaInSet* cpmo(Handle_StepVisual_AreaInSet* a)
    {
        StepVisual_AreaInSet* d = (StepVisual_AreaInSet*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Releases the PresentationSet handle's hold through cwnq, by the same cast pattern as cphm.
    /// </summary>
    internal static unsafe void cpmr(Handle_StepVisual_PresentationSet* a)
    {
        cwnq(((Handle_Standard_Transient *) a));
    }

    /// <summary>
    /// This is an address wrapper over cwnt. cpnd, cpnf and cpnh below differ only in name.
    /// </summary>
    internal static unsafe void cpnd(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpne(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpnf(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cpng(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpnh(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Forwards the box-characteristic array to cpnl. cpnt runs the same call first, so both routes
    /// share that step.
    /// </summary>
    internal static unsafe void cpni(StepVisual_Array1OfBoxCharacteristicSelect* a)
    {
        cpnl(a);
    }

    /// <summary>
    /// Returns the 32-bit integer stored at offset zero of the array's memory. It is read as it is,
    /// with no validation, so the array must point at live memory.
    /// </summary>
    internal static unsafe int cpnn(StepVisual_Array1OfBoxCharacteristicSelect* a)
    {
        int d = *((int*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Runs cpnl on the array, then passes the array's address to cwnt only when bit 0 of A_0 is
    /// set. For example, A_0 = 1 or 3 makes both calls, while A_0 = 0 or 2 makes only the cpnl
    /// call. All other bits are ignored.
    /// </summary>
    internal static unsafe void* cpnt(StepVisual_Array1OfBoxCharacteristicSelect* a, uint A_0)
    {
        cpnl(a);
        // Only the lowest bit is tested, so a value of 2 skips this branch.
        if ((A_0 & 0x00000001) != 0)
        {
            cwnt(((void *) a));
        }
        // The same address is returned whichever branch ran, so the result does not tell the
        // caller whether cwnt was reached.
        void* d = (void *) ((ulong) a);
        return d;
    }

    /// <summary>
    /// Empty-handle constructor for CurveStyleFontPattern. It writes a zero pointer and makes no
    /// call.
    /// </summary>
    internal static unsafe Handle_StepVisual_CurveStyleFontPattern* bxsj(Handle_StepVisual_CurveStyleFontPattern* a)
    {
        *((long*) ((ulong) a)) = 0L;
        return a;
    }

    /// <summary>
    /// Handle-to-handle assignment through cwno, following the coqg pattern: read the source
    /// pointer, hand it over with the target, and return the target.
    /// </summary>
    internal static unsafe Handle_StepVisual_CurveStyleFontPattern* cpoe(Handle_StepVisual_CurveStyleFontPattern* a, Handle_StepVisual_CurveStyleFontPattern* aHandle)
    {
        Handle_StepVisual_CurveStyleFontPattern* d;
        Standard_Transient* i = (Standard_Transient*) *((long*) ((ulong) aHandle));
        cwno(((Handle_Standard_Transient *) a), i);
        d = a;
        return d;
    }

    internal static unsafe void* cpof(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpog(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Array of CurveStyleFontPattern. It forwards to cpok, the shared first step of cpos.
    /// </summary>
    internal static unsafe void cpoh(StepVisual_Array1OfCurveStyleFontPattern* a)
    {
        cpok(a);
    }

    /// <summary>
    /// Reads the 32-bit value at the start of the array's memory, as cpnn does for its array type.
    /// </summary>
    internal static unsafe int cpom(StepVisual_Array1OfCurveStyleFontPattern* a)
    {
        int d = *((int*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Calls cpok, then cwnt on the same address when bit 0 of A_0 is 1. It returns the address
    /// either way, with the same flag rule as cpnt.
    /// </summary>
    internal static unsafe void* cpos(StepVisual_Array1OfCurveStyleFontPattern* a, uint A_0)
    {
        cpok(a);
        if ((A_0 & 0x00000001) != 0)
        {
            cwnt(((void *) a));
        }
        void* d = (void *) ((ulong) a);
        return d;
    }

    internal static unsafe void cppd(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cppe(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cppf(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void* cppg(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpph(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Forwards the DirectionCountSelect array to cppl, the step that cppt also starts with.
    /// </summary>
    internal static unsafe void cppi(StepVisual_Array1OfDirectionCountSelect* a)
    {
        cppl(a);
    }

    /// <summary>
    /// Returns the leading 32-bit field of the DirectionCountSelect array without checks.
    /// </summary>
    internal static unsafe int cppn(StepVisual_Array1OfDirectionCountSelect* a)
    {
        int d = *((int*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Calls cppl first. The array address reaches cwnt only for an odd A_0, so A_0 = 0 leaves cwnt
    /// uncalled.
    /// </summary>
    internal static unsafe void* cppt(StepVisual_Array1OfDirectionCountSelect* a, uint A_0)
    {
        cppl(a);
        if ((A_0 & 0x00000001) != 0)
        {
            cwnt(((void *) a));
        }
        void* d = (void *) ((ulong) a);
        return d;
    }

    /// <summary>
    /// cpqe and cpqf are identical size wrappers over cwns, and cpqg is their address partner over
    /// cwnt.
    /// </summary>
    internal static unsafe void* cpqe(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void* cpqf(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpqg(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Forwards the FillStyleSelect array to cpqj.
    /// </summary>
    internal static unsafe void cpqh(StepVisual_Array1OfFillStyleSelect* a)
    {
        cpqj(a);
    }

    /// <summary>
    /// Reads the 32-bit integer at offset zero of the FillStyleSelect array.
    /// </summary>
    internal static unsafe int cpql(StepVisual_Array1OfFillStyleSelect* a)
    {
        int d = *((int*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Runs cpqj and then, if A_0's lowest bit is set, passes the address to cwnt. It returns that
    /// same address.
    /// </summary>
    internal static unsafe void* cpqp(StepVisual_Array1OfFillStyleSelect* a, uint A_0)
    {
        cpqj(a);
        if ((A_0 & 0x00000001) != 0)
        {
            cwnt(((void *) a));
        }
        void* d = (void *) ((ulong) a);
        return d;
    }

    internal static unsafe void* cpra(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void* cprb(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cprc(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Forwards the InvisibleItem array to cprf, which cprl also calls first.
    /// </summary>
    internal static unsafe void cprd(StepVisual_Array1OfInvisibleItem* a)
    {
        cprf(a);
    }

    /// <summary>
    /// Returns the leading 32-bit field of the InvisibleItem array.
    /// </summary>
    internal static unsafe int cprh(StepVisual_Array1OfInvisibleItem* a)
    {
        int d = *((int*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Applies the cpnt scheme to InvisibleItem arrays: cprf always runs, and cwnt runs only for an
    /// odd A_0.
    /// </summary>
    internal static unsafe void* cprl(StepVisual_Array1OfInvisibleItem* a, uint A_0)
    {
        cprf(a);
        if ((A_0 & 0x00000001) != 0)
        {
            cwnt(((void *) a));
        }
        void* d = (void *) ((ulong) a);
        return d;
    }

    internal static unsafe void* cprw(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void* cprx(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpry(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Forwards the LayeredItem array to cpsb.
    /// </summary>
    internal static unsafe void cprz(StepVisual_Array1OfLayeredItem* a)
    {
        cpsb(a);
    }

    /// <summary>
    /// Reads the first 32-bit value stored in the LayeredItem array's memory.
    /// </summary>
    internal static unsafe int cpsd(StepVisual_Array1OfLayeredItem* a)
    {
        int d = *((int*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Calls cpsb first and cwnt second only when bit 0 is set, so the order of the two calls never
    /// changes. It then returns the address.
    /// </summary>
    internal static unsafe void* cpsh(StepVisual_Array1OfLayeredItem* a, uint A_0)
    {
        cpsb(a);
        if ((A_0 & 0x00000001) != 0)
        {
            cwnt(((void *) a));
        }
        void* d = (void *) ((ulong) a);
        return d;
    }

    internal static unsafe void* cpss(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpst(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Forwards the PresentationStyleAssignment array to cpsx.
    /// </summary>
    internal static unsafe void cpsu(StepVisual_Array1OfPresentationStyleAssignment* a)
    {
        cpsx(a);
    }

    /// <summary>
    /// Leading 32-bit field of the PresentationStyleAssignment array, read without bounds checks.
    /// </summary>
    internal static unsafe int cpsz(StepVisual_Array1OfPresentationStyleAssignment* a)
    {
        int d = *((int*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// cpsx always runs, and cwnt follows when A_0 &amp; 1 is nonzero. The result is the array's
    /// address.
    /// </summary>
    internal static unsafe void* cptf(StepVisual_Array1OfPresentationStyleAssignment* a, uint A_0)
    {
        cpsx(a);
        if ((A_0 & 0x00000001) != 0)
        {
            cwnt(((void *) a));
        }
        void* d = (void *) ((ulong) a);
        return d;
    }

    internal static unsafe void* cptq(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void* cptr(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpts(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Forwards the PresentationStyleSelect array to cptv.
    /// </summary>
    internal static unsafe void cptt(StepVisual_Array1OfPresentationStyleSelect* a)
    {
        cptv(a);
    }

    /// <summary>
    /// Reads the 32-bit value at offset zero of the PresentationStyleSelect array.
    /// </summary>
    internal static unsafe int cptx(StepVisual_Array1OfPresentationStyleSelect* a)
    {
        int d = *((int*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Same flag-driven two-step as cpnt, with cptv as the first step.
    /// </summary>
    internal static unsafe void* cpub(StepVisual_Array1OfPresentationStyleSelect* a, uint A_0)
    {
        cptv(a);
        if ((A_0 & 0x00000001) != 0)
        {
            cwnt(((void *) a));
        }
        void* d = (void *) ((ulong) a);
        return d;
    }

    internal static unsafe void* cpum(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void* cpun(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpuo(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Forwards the StyleContextSelect array to cpur.
    /// </summary>
    internal static unsafe void cpup(StepVisual_Array1OfStyleContextSelect* a)
    {
        cpur(a);
    }

    /// <summary>
    /// Returns the leading 32-bit field of the StyleContextSelect array.
    /// </summary>
    internal static unsafe int cput(StepVisual_Array1OfStyleContextSelect* a)
    {
        int d = *((int*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Calls cpur, then cwnt for an odd A_0. For example, A_0 = 5 has bit 0 set and reaches cwnt.
    /// </summary>
    internal static unsafe void* cpux(StepVisual_Array1OfStyleContextSelect* a, uint A_0)
    {
        cpur(a);
        if ((A_0 & 0x00000001) != 0)
        {
            cwnt(((void *) a));
        }
        void* d = (void *) ((ulong) a);
        return d;
    }

    internal static unsafe void* cpvi(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void* cpvj(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpvk(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Forwards the SurfaceStyleElementSelect array to cpvn.
    /// </summary>
    internal static unsafe void cpvl(StepVisual_Array1OfSurfaceStyleElementSelect* a)
    {
        cpvn(a);
    }

    /// <summary>
    /// Reads the first 32-bit integer from the SurfaceStyleElementSelect array's memory.
    /// </summary>
    internal static unsafe int cpvp(StepVisual_Array1OfSurfaceStyleElementSelect* a)
    {
        int d = *((int*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// cpvn always runs, and cwnt runs only when bit 0 of A_0 is set. The same address is returned.
    /// </summary>
    internal static unsafe void* cpvt(StepVisual_Array1OfSurfaceStyleElementSelect* a, uint A_0)
    {
        cpvn(a);
        if ((A_0 & 0x00000001) != 0)
        {
            cwnt(((void *) a));
        }
        void* d = (void *) ((ulong) a);
        return d;
    }

    internal static unsafe void* cpwe(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void* cpwf(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    internal static unsafe void cpwg(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Forwards the TextOrCharacter array to cpwj.
    /// </summary>
    internal static unsafe void cpwh(StepVisual_Array1OfTextOrCharacter* a)
    {
        cpwj(a);
    }

    /// <summary>
    /// Returns the leading 32-bit field of the TextOrCharacter array, unchecked.
    /// </summary>
    internal static unsafe int cpwl(StepVisual_Array1OfTextOrCharacter* a)
    {
        int d = *((int*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Last of the array helpers. It calls cpwj, then cwnt when A_0 is odd, and returns the
    /// address.
    /// </summary>
    internal static unsafe void* cpwp(StepVisual_Array1OfTextOrCharacter* a, uint A_0)
    {
        cpwj(a);
        if ((A_0 & 0x00000001) != 0)
        {
            cwnt(((void *) a));
        }
        void* d = (void *) ((ulong) a);
        return d;
    }

    /// <summary>
    /// Wraps a Colour pointer in a handle. The slot is written first, then cwnp runs on the handle.
    /// </summary>
    internal static unsafe Handle_StepVisual_Colour* bxiz(Handle_StepVisual_Colour* a, StepVisual_Colour* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// cpxa and cpxb are identical address wrappers over cwnt.
    /// </summary>
    internal static unsafe void cpxa(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static unsafe void cpxb(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Handle constructor for BackgroundColour. It stores the pointer, calls cwnp, and returns the
    /// handle.
    /// </summary>
    internal static unsafe Handle_StepVisual_BackgroundColour* bxja(Handle_StepVisual_BackgroundColour* a, StepVisual_BackgroundColour* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Reads the BackgroundColour pointer from its handle's first slot. Null comes back for an
    /// empty handle.
    /// </summary>
    internal static unsafe StepVisual_BackgroundColour* cpxc(Handle_StepVisual_BackgroundColour* a)
    {
        StepVisual_BackgroundColour* d = (StepVisual_BackgroundColour*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Views the colour as a Standard_Transient* and hands it to cwoh. The address is kept, so the
    /// Standard_Transient part must sit at offset zero.
    /// </summary>
    internal static unsafe void cpxg(StepVisual_Colour* a)
    {
        cwoh(((Standard_Transient *) a));
    }

    internal static unsafe void* cpxw(ulong theSize)
    {
        void* a = cwns(theSize);
        return a;
    }

    /// <summary>
    /// Wraps a CameraImage pointer. The store comes before cwnp so that cwnp sees the new pointer.
    /// </summary>
    internal static unsafe Handle_StepVisual_CameraImage* bxjq(Handle_StepVisual_CameraImage* a, StepVisual_CameraImage* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Unchecked read of the CameraImage pointer out of its handle.
    /// </summary>
    internal static unsafe StepVisual_CameraImage* cpyh(Handle_StepVisual_CameraImage* a)
    {
        StepVisual_CameraImage* d = (StepVisual_CameraImage*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Passes the camera image to ckzl as a StepRepr_MappedItem*, as cplm does for annotation text.
    /// </summary>
    internal static unsafe void cpyk(StepVisual_CameraImage* a)
    {
        ckzl(((StepRepr_MappedItem *) a));
    }

    /// <summary>
    /// Copy form for CameraImage2dWithScale handles. It copies the raw slot, then calls cwnp, with
    /// no cwno involved.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepVisual_CameraImage2dWithScale* cpyv(Handle_StepVisual_CameraImage2dWithScale* a, Handle_StepVisual_CameraImage2dWithScale* aHandle)
    {
        *((long*) ((ulong) a)) = *((long*) ((ulong) aHandle));
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Item form. Overload resolution picks it when the second argument is a raw
    /// CameraImage2dWithScale*.
    /// </summary>
    internal static unsafe Handle_StepVisual_CameraImage2dWithScale* cpyv(Handle_StepVisual_CameraImage2dWithScale* a, StepVisual_CameraImage2dWithScale* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Returns the CameraImage2dWithScale pointer held by the handle.
    /// </summary>
    internal static unsafe StepVisual_CameraImage2dWithScale* cpyw(Handle_StepVisual_CameraImage2dWithScale* a)
    {
        StepVisual_CameraImage2dWithScale* d = (StepVisual_CameraImage2dWithScale*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Sends the 2D scaled image to ckzl through the MappedItem view.
    /// </summary>
    internal static unsafe void cpyz(StepVisual_CameraImage2dWithScale* a)
    {
        ckzl(((StepRepr_MappedItem *) a));
    }

    /// <summary>
    /// Copy form for CameraImage3dWithScale handles, with the same copy-then-cwnp order as cpyv.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepVisual_CameraImage3dWithScale* cpzk(Handle_StepVisual_CameraImage3dWithScale* a, Handle_StepVisual_CameraImage3dWithScale* aHandle)
    {
        *((long*) ((ulong) a)) = *((long*) ((ulong) aHandle));
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Item form for CameraImage3dWithScale. It stores anItem, then calls cwnp.
    /// </summary>
    internal static unsafe Handle_StepVisual_CameraImage3dWithScale* cpzk(Handle_StepVisual_CameraImage3dWithScale* a, StepVisual_CameraImage3dWithScale* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Reads the CameraImage3dWithScale pointer back from its handle.
    /// </summary>
    internal static unsafe StepVisual_CameraImage3dWithScale* cpzl(Handle_StepVisual_CameraImage3dWithScale* a)
    {
        StepVisual_CameraImage3dWithScale* d = (StepVisual_CameraImage3dWithScale*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Sends the 3D scaled image to ckzl through the MappedItem view, like cpyz.
    /// </summary>
    internal static unsafe void cpzo(StepVisual_CameraImage3dWithScale* a)
    {
        ckzl(((StepRepr_MappedItem *) a));
    }

    /// <summary>
    /// Wraps a CameraModel pointer with the store-then-cwnp sequence.
    /// </summary>
    internal static unsafe Handle_StepVisual_CameraModel* bxkf(Handle_StepVisual_CameraModel* a, StepVisual_CameraModel* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Unchecked read of the CameraModel pointer from its handle.
    /// </summary>
    internal static unsafe StepVisual_CameraModel* cpzz(Handle_StepVisual_CameraModel* a)
    {
        StepVisual_CameraModel* d = (StepVisual_CameraModel*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Handle constructor for CameraModelD2. It follows the same two steps as bxkf.
    /// </summary>
    internal static unsafe Handle_StepVisual_CameraModelD2* bxkv(Handle_StepVisual_CameraModelD2* a, StepVisual_CameraModelD2* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Returns the CameraModelD2 pointer stored in the handle.
    /// </summary>
    internal static unsafe StepVisual_CameraModelD2* cqan(Handle_StepVisual_CameraModelD2* a)
    {
        StepVisual_CameraModelD2* d = (StepVisual_CameraModelD2*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Handle constructor for CameraModelD3. It stores the pointer, then calls cwnp.
    /// </summary>
    internal static unsafe Handle_StepVisual_CameraModelD3* bxlm(Handle_StepVisual_CameraModelD3* a, StepVisual_CameraModelD3* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Returns the CameraModelD3 pointer stored in the handle. An empty handle gives null.
    /// </summary>
    internal static unsafe StepVisual_CameraModelD3* cqbb(Handle_StepVisual_CameraModelD3* a)
    {
        StepVisual_CameraModelD3* d = (StepVisual_CameraModelD3*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Wraps a CameraUsage pointer in a handle and runs cwnp on it.
    /// </summary>
    internal static unsafe Handle_StepVisual_CameraUsage* bxmb(Handle_StepVisual_CameraUsage* a, StepVisual_CameraUsage* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Reads the CameraUsage pointer out of its handle.
    /// </summary>
    internal static unsafe StepVisual_CameraUsage* cqbp(Handle_StepVisual_CameraUsage* a)
    {
        StepVisual_CameraUsage* d = (StepVisual_CameraUsage*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Views the camera usage as a StepRepr_RepresentationMap* and passes it to cljc. This relies
    /// on that part starting at the usage's own address.
    /// </summary>
    internal static unsafe void cqbs(StepVisual_CameraUsage* a)
    {
        cljc(((StepRepr_RepresentationMap *) a));
    }

    /// <summary>
    /// Reads the Colour pointer from a Colour handle, the getter matching bxiz.
    /// </summary>
    internal static unsafe StepVisual_Colour* cqcd(Handle_StepVisual_Colour* a)
    {
        StepVisual_Colour* d = (StepVisual_Colour*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Wraps a ColourSpecification pointer. The slot is set before cwnp runs.
    /// </summary>
    internal static unsafe Handle_StepVisual_ColourSpecification* bxnc(Handle_StepVisual_ColourSpecification* a, StepVisual_ColourSpecification* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Wraps a ColourRgb pointer with the same two steps.
    /// </summary>
    internal static unsafe Handle_StepVisual_ColourRgb* bxnd(Handle_StepVisual_ColourRgb* a, StepVisual_ColourRgb* anItem)
    {
        *((long*) ((ulong) a)) = ((long) anItem);
        cwnp(((Handle_Standard_Transient *) a));
        return a;
    }

    /// <summary>
    /// Returns the ColourRgb pointer held in the handle, unchecked.
    /// </summary>
    internal static unsafe StepVisual_ColourRgb* cqco(Handle_StepVisual_ColourRgb* a)
    {
        StepVisual_ColourRgb* d = (StepVisual_ColourRgb*) *((long*) ((ulong) a));
        return d;
    }

    /// <summary>
    /// Returns the ColourSpecification pointer from its handle. A slot holding 0 yields null.
    /// </summary>
    internal static unsafe StepVisual_ColourSpecification* cqdf(Handle_StepVisual_ColourSpecification* a)
    {
        StepVisual_ColourSpecification* d = (StepVisual_ColourSpecification*) *((long*) ((ulong) a));
        return d;
    }
}
