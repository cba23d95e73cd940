internal partial class Module1 {
    /// <summary>
    /// Every allocator in this class forwards the size unchanged to cwns, and every release helper
    /// forwards the address to cwnt. A block from any of them goes back through a cwnt-based
    /// helper, never a managed or other native free.
    /// </summary>
    internal static unsafe void* csex(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    /// <summary>
    /// Pairs with csex. The address must come from a cwns-based allocator in this class and must be
    /// released only once.
    /// </summary>
    internal static unsafe void csey(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void* csfk(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void csfl(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void* csfx(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void csfy(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void* csgk(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void csgl(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void* csgx(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void csgy(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void* cshk(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    /// <summary>
    /// Assigns one handle to another. Unlike the constructors below, it does not overwrite a
    /// itself: it passes the target and the new object to cwno, leaving any release of a's previous
    /// object to cwno. It returns a so calls can be chained.
    /// </summary>
    internal static unsafe Handle_StepShape_TopologicalRepresentationItem* cshv(Handle_StepShape_TopologicalRepresentationItem* a, Handle_StepShape_TopologicalRepresentationItem* aHandle) {
        Handle_StepShape_TopologicalRepresentationItem* d;
        // The source's object pointer is read from the first 8 bytes of aHandle before cwno can
        // change a, so assigning a handle to itself still passes its current object. The read
        // assumes a handle is a single 64-bit pointer at offset 0, which every helper here relies
        // on.
        var i = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, i);
        d = a;
        return d;
    }
    internal static unsafe void* cshw(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void cshx(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void* cshz(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void csia(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void* csic(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void csid(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void* csif(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void csig(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void* csii(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void csij(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void* csil(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void* csjb(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void csjc(void* theAddress) {
        cwnt(theAddress);
    }
    /// <summary>
    /// Default construction leaves an empty handle. With a zero pointer there is no object to
    /// count, so cwnp is not called. Getters then return null for this handle until it is assigned.
    /// </summary>
    internal static unsafe Handle_Transfer_ActorOfProcessForTransient* bcxc(Handle_Transfer_ActorOfProcessForTransient* a) {
        *(long*)a = 0L;
        return a;
    }
    internal static unsafe Handle_Transfer_ActorOfTransientProcess* bcxd(Handle_Transfer_ActorOfTransientProcess* a) {
        *(long*)a = 0L;
        return a;
    }
    internal static unsafe Handle_Transfer_ActorOfTransientProcess* csjo(Handle_Transfer_ActorOfTransientProcess* a, Handle_Transfer_ActorOfTransientProcess* aHandle) {
        Handle_Transfer_ActorOfTransientProcess* d;
        var i = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, i);
        d = a;
        return d;
    }
    internal static unsafe void csjp(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void csjq(void* theAddress) {
        cwnt(theAddress);
    }
    /// <summary>
    /// Copy construction. a is treated as raw storage: whatever it held is overwritten without
    /// release. Use it only on fresh handle memory and use the cwno-based helpers to assign over a
    /// live handle.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_ActorDispatch* csjr(Handle_Transfer_ActorDispatch* a, Handle_Transfer_ActorDispatch* aHandle) {
        *(long*)a = *(long*)aHandle;
        // The pointer must be stored before cwnp runs, because cwnp takes the handle rather than
        // the object. Calling it first would act on whatever a held before.
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Builds a handle straight from a native object pointer. It takes its reference through the
    /// same cwnp call as the copy constructor, and a is again overwritten without release.
    /// </summary>
    internal static unsafe Handle_Transfer_ActorDispatch* csjr(Handle_Transfer_ActorDispatch* a, Transfer_ActorDispatch* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Returns the raw object pointer without touching the reference count. The pointer stays
    /// usable only while some handle still holds the object. An empty handle yields null.
    /// </summary>
    internal static unsafe Transfer_ActorDispatch* csjs(Handle_Transfer_ActorDispatch* a) {
        Transfer_ActorDispatch* d = (Transfer_ActorDispatch*)*(long*)a;
        return d;
    }
    /// <summary>
    /// The dispatch object is passed to dcje as its Interface_CopyTool part. This cast relies on
    /// that part sitting at the start of the object.
    /// </summary>
    internal static unsafe void csjy(Transfer_TransferDispatch* a) {
        dcje((Interface_CopyTool*)a);
    }
    internal static unsafe Handle_Transfer_ProcessForFinder* cskp(Handle_Transfer_ProcessForFinder* a, Handle_Transfer_ProcessForFinder* aHandle) {
        Handle_Transfer_ProcessForFinder* d;
        var i = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, i);
        d = a;
        return d;
    }
    internal static unsafe Handle_Transfer_ActorOfProcessForFinder* awkw(Handle_Transfer_ActorOfProcessForFinder* a) {
        *(long*)a = 0L;
        return a;
    }
    internal static unsafe Handle_Transfer_ActorOfProcessForFinder* csla(Handle_Transfer_ActorOfProcessForFinder* a, Handle_Transfer_ActorOfProcessForFinder* aHandle) {
        Handle_Transfer_ActorOfProcessForFinder* d;
        var i = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, i);
        d = a;
        return d;
    }
    internal static unsafe Transfer_ActorOfProcessForFinder* cslb(Handle_Transfer_ActorOfProcessForFinder* a) {
        Transfer_ActorOfProcessForFinder* d = (Transfer_ActorOfProcessForFinder*)*(long*)a;
        return d;
    }
    /// <summary>
    /// Handle teardown for every handle type goes through the one Standard_Transient path, cwnq.
    /// This works only because all these handle types share the single-pointer layout.
    /// </summary>
    internal static unsafe void cslc(Handle_Transfer_SimpleBinderOfTransient* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    internal static unsafe Handle_Transfer_ActorOfProcessForTransient* csln(Handle_Transfer_ActorOfProcessForTransient* a, Handle_Transfer_ActorOfProcessForTransient* aHandle) {
        Handle_Transfer_ActorOfProcessForTransient* d;
        var i = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, i);
        d = a;
        return d;
    }
    internal static unsafe Transfer_ActorOfProcessForTransient* cslo(Handle_Transfer_ActorOfProcessForTransient* a) {
        Transfer_ActorOfProcessForTransient* d = (Transfer_ActorOfProcessForTransient*)*(long*)a;
        return d;
    }
    internal static unsafe Handle_Transfer_ProcessForTransient* cslp(Handle_Transfer_ProcessForTransient* a, Handle_Transfer_ProcessForTransient* aHandle) {
        Handle_Transfer_ProcessForTransient* d;
        var i = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, i);
        d = a;
        return d;
    }
    internal static unsafe Transfer_ActorOfTransientProcess* csma(Handle_Transfer_ActorOfTransientProcess* a) {
        Transfer_ActorOfTransientProcess* d = (Transfer_ActorOfTransientProcess*)*(long*)a;
        return d;
    }
    internal static unsafe Transfer_Binder* csml(Handle_Transfer_Binder* a) {
        Transfer_Binder* d = (Transfer_Binder*)*(long*)a;
        return d;
    }
    internal static unsafe Handle_Transfer_Binder* awkv(Handle_Transfer_Binder* a, Transfer_Binder* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Handle_Transfer_SimpleBinderOfTransient* awpn(Handle_Transfer_SimpleBinderOfTransient* a, Transfer_SimpleBinderOfTransient* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_BinderOfTransientInteger* csmw(Handle_Transfer_BinderOfTransientInteger* a, Handle_Transfer_BinderOfTransientInteger* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Handle_Transfer_BinderOfTransientInteger* csmw(Handle_Transfer_BinderOfTransientInteger* a, Transfer_BinderOfTransientInteger* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Transfer_BinderOfTransientInteger* csmx(Handle_Transfer_BinderOfTransientInteger* a) {
        Transfer_BinderOfTransientInteger* d = (Transfer_BinderOfTransientInteger*)*(long*)a;
        return d;
    }
    internal static unsafe void* csnr(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void csns(void* theAddress) {
        cwnt(theAddress);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_DispatchControl* csod(Handle_Transfer_DispatchControl* a, Handle_Transfer_DispatchControl* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Handle_Transfer_DispatchControl* csod(Handle_Transfer_DispatchControl* a, Transfer_DispatchControl* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Transfer_DispatchControl* csoe(Handle_Transfer_DispatchControl* a) {
        Transfer_DispatchControl* d = (Transfer_DispatchControl*)*(long*)a;
        return d;
    }
    /// <summary>
    /// Like csjy, this reaches the shared routine through a base-pointer cast, here
    /// Standard_Transient.
    /// </summary>
    internal static unsafe void csoi(Interface_CopyControl* a) {
        cwoh((Standard_Transient*)a);
    }
    internal static unsafe Transfer_Finder* csov(Handle_Transfer_Finder* a) {
        Transfer_Finder* d = (Transfer_Finder*)*(long*)a;
        return d;
    }
    internal static unsafe Handle_Transfer_ProcessForFinder* awkp(Handle_Transfer_ProcessForFinder* a, Transfer_ProcessForFinder* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Handle_Transfer_FinderProcess* awkq(Handle_Transfer_FinderProcess* a, Transfer_FinderProcess* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Transfer_FinderProcess* cspg(Handle_Transfer_FinderProcess* a) {
        Transfer_FinderProcess* d = (Transfer_FinderProcess*)*(long*)a;
        return d;
    }
    internal static unsafe void csph(Handle_Transfer_TransientMapper* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    internal static unsafe void* csps(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void cspt(void* theAddress) {
        cwnt(theAddress);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_SequenceNodeOfSequenceOfBinder* csqe(Handle_Transfer_SequenceNodeOfSequenceOfBinder* a, Handle_Transfer_SequenceNodeOfSequenceOfBinder* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// csqf and cszd both apply disk to a whole binder sequence.
    /// </summary>
    internal static unsafe void csqf(Transfer_SequenceOfBinder* a) {
        disk(a);
    }
    /// <summary>
    /// Sets up only the TCollection_BaseSequence part through cwny and returns a for chaining.
    /// </summary>
    internal static unsafe Transfer_SequenceOfBinder* csqg(Transfer_SequenceOfBinder* a) {
        cwny((TCollection_BaseSequence*)a);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Transfer_SequenceOfBinder* csqg(Transfer_SequenceOfBinder* a, Transfer_SequenceOfBinder* Other) {
        // The base part is set up before disl fills a from Other. Reversing the two calls would
        // hand disl storage that cwny has not yet prepared.
        cwny((TCollection_BaseSequence*)a);
        disl(a, Other);
        return a;
    }
    /// <summary>
    /// Same empty-handle rule as bcxc. The overload below instead takes a reference through cwnp.
    /// </summary>
    internal static unsafe Handle_Transfer_HSequenceOfBinder* awpp(Handle_Transfer_HSequenceOfBinder* a) {
        *(long*)a = 0L;
        return a;
    }
    internal static unsafe Handle_Transfer_HSequenceOfBinder* awpp(Handle_Transfer_HSequenceOfBinder* a, Transfer_HSequenceOfBinder* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Handle_Transfer_HSequenceOfBinder* csqh(Handle_Transfer_HSequenceOfBinder* a, Handle_Transfer_HSequenceOfBinder* aHandle) {
        Handle_Transfer_HSequenceOfBinder* d;
        var i = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, i);
        d = a;
        return d;
    }
    internal static unsafe Transfer_HSequenceOfBinder* csqi(Handle_Transfer_HSequenceOfBinder* a) {
        Transfer_HSequenceOfBinder* d = (Transfer_HSequenceOfBinder*)*(long*)a;
        return d;
    }
    internal static unsafe void csqq(Handle_Transfer_HSequenceOfBinder* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_SequenceNodeOfSequenceOfFinder* csrb(Handle_Transfer_SequenceNodeOfSequenceOfFinder* a, Handle_Transfer_SequenceNodeOfSequenceOfFinder* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void csrc(Transfer_SequenceOfFinder* a) {
        disz(a);
    }
    internal static unsafe Transfer_SequenceOfFinder* csrd(Transfer_SequenceOfFinder* a) {
        cwny((TCollection_BaseSequence*)a);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Transfer_SequenceOfFinder* csrd(Transfer_SequenceOfFinder* a, Transfer_SequenceOfFinder* Other) {
        cwny((TCollection_BaseSequence*)a);
        dita(a, Other);
        return a;
    }
    internal static unsafe Handle_Transfer_HSequenceOfFinder* awla(Handle_Transfer_HSequenceOfFinder* a) {
        *(long*)a = 0L;
        return a;
    }
    internal static unsafe Handle_Transfer_HSequenceOfFinder* awla(Handle_Transfer_HSequenceOfFinder* a, Transfer_HSequenceOfFinder* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Handle_Transfer_HSequenceOfFinder* csre(Handle_Transfer_HSequenceOfFinder* a, Handle_Transfer_HSequenceOfFinder* aHandle) {
        Handle_Transfer_HSequenceOfFinder* d;
        var i = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, i);
        d = a;
        return d;
    }
    internal static unsafe Transfer_HSequenceOfFinder* csrf(Handle_Transfer_HSequenceOfFinder* a) {
        Transfer_HSequenceOfFinder* d = (Transfer_HSequenceOfFinder*)*(long*)a;
        return d;
    }
    internal static unsafe void csrn(Handle_Transfer_HSequenceOfFinder* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    internal static unsafe Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder* awkx(Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder* a, Transfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Transfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder* csry(Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder* a) {
        Transfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder* d = (Transfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder*)*(long*)a;
        return d;
    }
    internal static unsafe Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient* bcxj(Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient* a, Transfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Transfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient* cssq(Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient* a) {
        Transfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient* d = (Transfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient*)*(long*)a;
        return d;
    }
    internal static unsafe void csti(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void* cstl(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void cstm(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void* cstz(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void csua(void* theAddress) {
        cwnt(theAddress);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColStd_DataMapNodeOfDataMapOfTransientTransient* csum(Handle_TColStd_DataMapNodeOfDataMapOfTransientTransient* a, Handle_TColStd_DataMapNodeOfDataMapOfTransientTransient* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void csun(TColStd_DataMapOfTransientTransient* a) {
        ditv(a, 1);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_MapContainer* csuo(Handle_Transfer_MapContainer* a, Handle_Transfer_MapContainer* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Handle_Transfer_MapContainer* csuo(Handle_Transfer_MapContainer* a, Transfer_MapContainer* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Transfer_MapContainer* csup(Handle_Transfer_MapContainer* a) {
        Transfer_MapContainer* d = (Transfer_MapContainer*)*(long*)a;
        return d;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_MultipleBinder* csva(Handle_Transfer_MultipleBinder* a, Handle_Transfer_MultipleBinder* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Handle_Transfer_MultipleBinder* csva(Handle_Transfer_MultipleBinder* a, Transfer_MultipleBinder* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Transfer_MultipleBinder* csvb(Handle_Transfer_MultipleBinder* a) {
        Transfer_MultipleBinder* d = (Transfer_MultipleBinder*)*(long*)a;
        return d;
    }
    internal static unsafe Transfer_ProcessForFinder* csvp(Handle_Transfer_ProcessForFinder* a) {
        Transfer_ProcessForFinder* d = (Transfer_ProcessForFinder*)*(long*)a;
        return d;
    }
    /// <summary>
    /// The progress-indicator handle also starts empty. A caller that leaves it unassigned passes a
    /// null indicator onward.
    /// </summary>
    internal static unsafe Handle_Message_ProgressIndicator* awkz(Handle_Message_ProgressIndicator* a) {
        *(long*)a = 0L;
        return a;
    }
    internal static unsafe Handle_Message_ProgressIndicator* csvq(Handle_Message_ProgressIndicator* a, Handle_Message_ProgressIndicator* aHandle) {
        Handle_Message_ProgressIndicator* d;
        var i = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, i);
        d = a;
        return d;
    }
    internal static unsafe void csvr(Handle_Message_ProgressIndicator* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    internal static unsafe Handle_Transfer_ProcessForTransient* bcwn(Handle_Transfer_ProcessForTransient* a, Transfer_ProcessForTransient* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Transfer_ProcessForTransient* cswc(Handle_Transfer_ProcessForTransient* a) {
        Transfer_ProcessForTransient* d = (Transfer_ProcessForTransient*)*(long*)a;
        return d;
    }
    /// <summary>
    /// cswn has three overloads: this one is empty, the next copies another handle, and the last
    /// wraps a raw pointer. Only the last two call cwnp.
    /// </summary>
    internal static unsafe Handle_Transfer_ResultFromTransient* cswn(Handle_Transfer_ResultFromTransient* a) {
        *(long*)a = 0L;
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_ResultFromTransient* cswn(Handle_Transfer_ResultFromTransient* a, Handle_Transfer_ResultFromTransient* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// cswo is the assignment form for this handle type. cswn above is the copy constructor that
    /// overwrites a without release; do not swap one for the other on a live handle.
    /// </summary>
    internal static unsafe Handle_Transfer_ResultFromTransient* cswo(Handle_Transfer_ResultFromTransient* a, Handle_Transfer_ResultFromTransient* aHandle) {
        Handle_Transfer_ResultFromTransient* d;
        var i = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, i);
        d = a;
        return d;
    }
    internal static unsafe Handle_Transfer_ResultFromModel* bcxi(Handle_Transfer_ResultFromModel* a, Transfer_ResultFromModel* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Transfer_ResultFromModel* cswp(Handle_Transfer_ResultFromModel* a) {
        Transfer_ResultFromModel* d = (Transfer_ResultFromModel*)*(long*)a;
        return d;
    }
    internal static unsafe void csws(Handle_Transfer_ResultFromTransient* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    internal static unsafe Handle_Transfer_ResultFromTransient* cswn(Handle_Transfer_ResultFromTransient* a, Transfer_ResultFromTransient* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Transfer_ResultFromTransient* csxe(Handle_Transfer_ResultFromTransient* a) {
        Transfer_ResultFromTransient* d = (Transfer_ResultFromTransient*)*(long*)a;
        return d;
    }
    internal static unsafe Handle_Transfer_SequenceNodeOfSequenceOfBinder* csqe(Handle_Transfer_SequenceNodeOfSequenceOfBinder* a, Transfer_SequenceNodeOfSequenceOfBinder* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Transfer_SequenceNodeOfSequenceOfBinder* csxs(Handle_Transfer_SequenceNodeOfSequenceOfBinder* a) {
        Transfer_SequenceNodeOfSequenceOfBinder* d = (Transfer_SequenceNodeOfSequenceOfBinder*)*(long*)a;
        return d;
    }
    internal static unsafe Handle_Transfer_SequenceNodeOfSequenceOfFinder* csrb(Handle_Transfer_SequenceNodeOfSequenceOfFinder* a, Transfer_SequenceNodeOfSequenceOfFinder* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Transfer_SequenceNodeOfSequenceOfFinder* csyh(Handle_Transfer_SequenceNodeOfSequenceOfFinder* a) {
        Transfer_SequenceNodeOfSequenceOfFinder* d = (Transfer_SequenceNodeOfSequenceOfFinder*)*(long*)a;
        return d;
    }
    internal static unsafe void* csyw(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void csyx(void* theAddress) {
        cwnt(theAddress);
    }
    /// <summary>
    /// Index is passed to dizx unchanged, with no shift, unlike cszb.
    /// </summary>
    internal static unsafe Handle_Transfer_Binder* csyy(Transfer_SequenceOfBinder* a, int Index) {
        Handle_Transfer_Binder* d = dizx(a, Index);
        return d;
    }
    internal static unsafe void csyz(Transfer_SequenceOfBinder* a, Transfer_SequenceOfBinder* S) {
        // The guard compares only the first 8 bytes of the two sequences. It therefore fires
        // whenever they hold the same leading word, which includes passing the same sequence as
        // both a and S. In that case disl(a, S) must run before the splice below.
        if (*(long*)a == *(long*)S) {
            disl(a, S);
        }
        // The splice runs whether or not the guard fired. After the guard, a and S are handed to
        // cxlc through their TCollection_BaseSequence parts.
        cxlc((TCollection_BaseSequence*)a, (TCollection_BaseSequence*)S);
    }
    /// <summary>
    /// Same guard-then-splice order as csyz, with cxld as the final step.
    /// </summary>
#if VELRENEX_REPEAT // repeat of Module1.csza; the built copy is in Module1.3.2.cs
    internal static unsafe void csza(Transfer_SequenceOfBinder* a, Transfer_SequenceOfBinder* S) {
        if (*(long*)a == *(long*)S) {
            disl(a, S);
        }
        cxld((TCollection_BaseSequence*)a, (TCollection_BaseSequence*)S);
    }
#endif
    /// <summary>
    /// Index is 1-based here and is shifted down by one before delegating. For example, Index 3
    /// reaches cszc as 2, and Index 1 reaches it as 0, so the callee must accept 0.
    /// </summary>
    internal static unsafe void cszb(Transfer_SequenceOfBinder* a, int Index, Handle_Transfer_Binder* T) {
        cszc(a, Index - 1, T);
    }
    /// <summary>
    /// The sequence overload applies the same minus-one shift before cxle. Index 4 becomes 3.
    /// </summary>
    internal static unsafe void cszb(Transfer_SequenceOfBinder* a, int Index, Transfer_SequenceOfBinder* S) {
        cxle((TCollection_BaseSequence*)a, Index - 1, (TCollection_BaseSequence*)S);
    }
    /// <summary>
    /// No shift here: Index goes to cxle as given. Callers of cszc therefore already use the
    /// shifted value.
    /// </summary>
    internal static unsafe void cszc(Transfer_SequenceOfBinder* a, int Index, Transfer_SequenceOfBinder* S) {
        cxle((TCollection_BaseSequence*)a, Index, (TCollection_BaseSequence*)S);
    }
    /// <summary>
    /// Sub is passed through disk, the same call csqf makes, before cxlf writes into it. Index is
    /// passed unchanged.
    /// </summary>
    internal static unsafe void cszd(Transfer_SequenceOfBinder* a, int Index, Transfer_SequenceOfBinder* Sub) {
        disk(Sub);
        // cxlf must come after disk. Reversing them would apply disk to whatever cxlf had just put
        // into Sub.
        cxlf((TCollection_BaseSequence*)a, Index, (TCollection_BaseSequence*)Sub);
    }
    internal static unsafe void* cszo(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void cszp(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe Handle_Transfer_Finder* cszq(Transfer_SequenceOfFinder* a, int Index) {
        Handle_Transfer_Finder* d = djad(a, Index);
        return d;
    }
    /// <summary>
    /// The finder sequence mirrors the binder one. Here dita plays the part of disl in the aliasing
    /// guard, and the splice still always follows.
    /// </summary>
#if VELRENEX_REPEAT // repeat of Module1.cszr; the built copy is in Module1.3.2.cs
    internal static unsafe void cszr(Transfer_SequenceOfFinder* a, Transfer_SequenceOfFinder* S) {
        if (*(long*)a == *(long*)S) {
            dita(a, S);
        }
        cxlc((TCollection_BaseSequence*)a, (TCollection_BaseSequence*)S);
    }
#endif
#if VELRENEX_REPEAT // repeat of Module1.cszs; the built copy is in Module1.3.2.cs
    internal static unsafe void cszs(Transfer_SequenceOfFinder* a, Transfer_SequenceOfFinder* S) {
        if (*(long*)a == *(long*)S) {
            dita(a, S);
        }
        cxld((TCollection_BaseSequence*)a, (TCollection_BaseSequence*)S);
    }
#endif
    /// <summary>
    /// Same 1-based shift as cszb: Index 1 reaches cszu as 0.
    /// </summary>
    internal static unsafe void cszt(Transfer_SequenceOfFinder* a, int Index, Handle_Transfer_Finder* T) {
        cszu(a, Index - 1, T);
    }
    internal static unsafe void cszt(Transfer_SequenceOfFinder* a, int Index, Transfer_SequenceOfFinder* S) {
        cxle((TCollection_BaseSequence*)a, Index - 1, (TCollection_BaseSequence*)S);
    }
    internal static unsafe void cszu(Transfer_SequenceOfFinder* a, int Index, Transfer_SequenceOfFinder* S) {
        cxle((TCollection_BaseSequence*)a, Index, (TCollection_BaseSequence*)S);
    }
    /// <summary>
    /// As in cszd, disz runs on Sub before cxlf, and Index is not shifted.
    /// </summary>
    internal static unsafe void cszv(Transfer_SequenceOfFinder* a, int Index, Transfer_SequenceOfFinder* Sub) {
        disz(Sub);
        cxlf((TCollection_BaseSequence*)a, Index, (TCollection_BaseSequence*)Sub);
    }
    internal static unsafe Transfer_SimpleBinderOfTransient* ctag(Handle_Transfer_SimpleBinderOfTransient* a) {
        Transfer_SimpleBinderOfTransient* d = (Transfer_SimpleBinderOfTransient*)*(long*)a;
        return d;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_TransferFailure* ctar(Handle_Transfer_TransferFailure* a, Handle_Transfer_TransferFailure* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Handle_Transfer_TransferFailure* ctar(Handle_Transfer_TransferFailure* a, Transfer_TransferFailure* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_TransferDeadLoop* ctav(Handle_Transfer_TransferDeadLoop* a, Handle_Transfer_TransferDeadLoop* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Handle_Transfer_TransferDeadLoop* ctav(Handle_Transfer_TransferDeadLoop* a, Transfer_TransferDeadLoop* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Transfer_TransferDeadLoop* ctaw(Handle_Transfer_TransferDeadLoop* a) {
        Transfer_TransferDeadLoop* d = (Transfer_TransferDeadLoop*)*(long*)a;
        return d;
    }
    internal static unsafe void ctax(Handle_Transfer_TransferFailure* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    internal static unsafe void ctbb(Handle_Transfer_TransferDeadLoop* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    internal static unsafe void* ctbm(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe Transfer_TransferFailure* ctbx(Handle_Transfer_TransferFailure* a) {
        Transfer_TransferFailure* d = (Transfer_TransferFailure*)*(long*)a;
        return d;
    }
    internal static unsafe void* ctci(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void ctcj(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void* ctcu(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void* ctdf(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void ctdg(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe Handle_Transfer_Binder* ctdh(Transfer_TransferMapOfProcessForFinder* a, int I) {
        Handle_Transfer_Binder* d = djbs(a, I);
        return d;
    }
    internal static unsafe void* ctds(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void ctdt(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe Handle_Transfer_Binder* ctdu(Transfer_TransferMapOfProcessForTransient* a, int I) {
        Handle_Transfer_Binder* d = djch(a, I);
        return d;
    }
    internal static unsafe void* ctef(ulong theSize) {
        var a = cwns(theSize);
        return a;
    }
    internal static unsafe void cteg(void* theAddress) {
        cwnt(theAddress);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_TransientListBinder* cteu(Handle_Transfer_TransientListBinder* a, Handle_Transfer_TransientListBinder* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
}
