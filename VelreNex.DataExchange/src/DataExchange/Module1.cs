/*
 * Thin unsafe helpers over native handle, sequence and graph objects. Pointer-sized handles are
 * copied, filled from a raw object, emptied, read back and released, and raw blocks are obtained
 * from cwns and handed back to cwnt. A handle is treated as 8 bytes whose first long holds the
 * object address. Methods that put an address into a handle follow the write with cwnp, and
 * methods that release one call cwnq, both on the Handle_Standard_Transient view, so one pair of
 * routines serves every handle type here. Sequence, iterator and graph helpers reach shared
 * routines through casts to base types, and the two teardowns that take a flag pass storage to
 * cwnt only when its low bit is set.
 */
namespace VelreNex.DataExchange
{
    internal partial class Module1
    {
        /// <summary>
        /// Hands byteSize straight to cwns and returns its pointer unchanged. No size check is made
        /// here, so a byteSize of 0 reaches cwns as is. Each byteSize method in this class has this
        /// same body and differs only by name.
        /// </summary>
        internal static unsafe void* axvj(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        /// <summary>
        /// Counterpart of the cwns forwarders: the address goes to cwnt with no null check, so
        /// whatever cwnt does with a null address is what happens here. Each void* method of this
        /// shape in the class has the same body.
        /// </summary>
        internal static unsafe void axvk(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// Releases a handle by viewing it as Handle_Standard_Transient and passing it to cwnq. The
        /// cast works because every handle in this class is used the same way, as one object
        /// address in its first 8 bytes.
        /// </summary>
        internal static unsafe void axvm(Handle_StepGeom_SurfaceOfLinearExtrusion* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        /// <summary>
        /// Handle copy. The 8-byte object address in aHandle is written into the caller-supplied
        /// _0_return, then the new handle goes to cwnp. Both handles end up holding the same
        /// address, and aHandle is only read. The SpecialName attribute marks the copy overloads.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_StepGeom_SurfaceOfRevolution* axvx(Handle_StepGeom_SurfaceOfRevolution* _0_return, Handle_StepGeom_SurfaceOfRevolution* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            // cwnp must come after the address write because it receives the destination handle
            // and would otherwise see its old contents. A plain 8-byte copy without this call
            // would skip the step that every other fill in this class performs.
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// Same cwns forwarder as axvj, kept as a separate entry point.
        /// </summary>
        internal static unsafe void* axvy(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void axvz(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// Release for a Handle_StepGeom_SurfaceOfRevolution. Like every release here, it goes
        /// through cwnq on the transient view.
        /// </summary>
        internal static unsafe void axwb(Handle_StepGeom_SurfaceOfRevolution* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        internal static unsafe void* axwm(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void axwn(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// Copy for toroidal-surface handles, with the same two steps as axvx: address first, then
        /// cwnp on the destination.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_StepGeom_ToroidalSurface* axwz(Handle_StepGeom_ToroidalSurface* _0_return, Handle_StepGeom_ToroidalSurface* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        internal static unsafe void* axxa(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void axxb(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// Release for toroidal-surface handles via cwnq.
        /// </summary>
        internal static unsafe void axxd(Handle_StepGeom_ToroidalSurface* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        internal static unsafe void* axxo(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void axxp(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// Release for StepGeom vector handles via cwnq.
        /// </summary>
        internal static unsafe void axxr(Handle_StepGeom_Vector* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        internal static unsafe void* axyc(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        /// <summary>
        /// Copy for protocol handles. When aHandle holds 0, the destination also holds 0 and is
        /// still passed to cwnp, because no branch checks for an empty source.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_StepData_Protocol* axyn(Handle_StepData_Protocol* _0_return, Handle_StepData_Protocol* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// axyo takes a Handle_Interface_Protocol, while the neighbouring copies take StepData and
        /// HeaderSection protocol handles. The cast to Handle_Standard_Transient means cwnq sees
        /// all of them the same way.
        /// </summary>
        internal static unsafe void axyo(Handle_Interface_Protocol* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_HeaderSection_Protocol* axyp(Handle_HeaderSection_Protocol* _0_return, Handle_HeaderSection_Protocol* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        internal static unsafe void axyq(Handle_StepData_Protocol* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        /// <summary>
        /// EDescr handle copy, following the same address-then-cwnp order.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_StepData_EDescr* axyr(Handle_StepData_EDescr* _0_return, Handle_StepData_EDescr* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// ESDescr handle copy, using the same steps as axyr.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_StepData_ESDescr* axys(Handle_StepData_ESDescr* _0_return, Handle_StepData_ESDescr* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        internal static unsafe void axyt(Handle_StepData_EDescr* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        /// <summary>
        /// ECDescr handle copy, using the same steps as axyr.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_StepData_ECDescr* axyu(Handle_StepData_ECDescr* _0_return, Handle_StepData_ECDescr* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        internal static unsafe void* axyv(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void axyw(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// Builds a handle from a raw object. The item's own address is stored, rather than the
        /// contents of another handle, and then cwnp runs on the new handle. A null anItem gives a
        /// handle holding 0 that still goes through cwnp.
        /// </summary>
        internal static unsafe Handle_HeaderSection_FileDescription* avuh(Handle_HeaderSection_FileDescription* _0_return, HeaderSection_FileDescription* anItem)
        {
            *(long*)_0_return = (long)anItem;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// Reads the object address back out of the handle with no cwnp or cwnq call, so reading
        /// leaves the handle as it was. An empty handle holding 0 yields a null pointer, and the
        /// caller has to check for that.
        /// </summary>
        internal static unsafe HeaderSection_FileDescription* axzh(Handle_HeaderSection_FileDescription* thisHandle)
        {
            HeaderSection_FileDescription* value = (HeaderSection_FileDescription*)*(long*)thisHandle;
            return value;
        }

        /// <summary>
        /// FileName counterpart of avuh: stores the item address, then calls cwnp.
        /// </summary>
        internal static unsafe Handle_HeaderSection_FileName* avuf(Handle_HeaderSection_FileName* _0_return, HeaderSection_FileName* anItem)
        {
            *(long*)_0_return = (long)anItem;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// Reads the FileName address out of the handle. A handle holding 0 gives null.
        /// </summary>
        internal static unsafe HeaderSection_FileName* axzv(Handle_HeaderSection_FileName* thisHandle)
        {
            HeaderSection_FileName* value = (HeaderSection_FileName*)*(long*)thisHandle;
            return value;
        }

        /// <summary>
        /// FileSchema counterpart of avuh, with the same store-then-cwnp order.
        /// </summary>
        internal static unsafe Handle_HeaderSection_FileSchema* avug(Handle_HeaderSection_FileSchema* _0_return, HeaderSection_FileSchema* anItem)
        {
            *(long*)_0_return = (long)anItem;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// Reads the FileSchema address. There is no null check, so an empty handle yields null.
        /// </summary>
        internal static unsafe HeaderSection_FileSchema* ayaj(Handle_HeaderSection_FileSchema* thisHandle)
        {
            HeaderSection_FileSchema* value = (HeaderSection_FileSchema*)*(long*)thisHandle;
            return value;
        }

        /// <summary>
        /// Copy for sequence-node handles of a transient sequence, in the same two steps as the
        /// other copies.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_TColStd_SequenceNodeOfSequenceOfTransient* ayax(Handle_TColStd_SequenceNodeOfSequenceOfTransient* _0_return, Handle_TColStd_SequenceNodeOfSequenceOfTransient* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// Sequence assignment. cwny runs first on the target through its TCollection_BaseSequence
        /// view, then cwwn receives the target and Other, and the target is returned so calls can
        /// chain. If _0_this and Other are the same address, cwny also acts on the source before
        /// cwwn reads it.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe TColStd_SequenceOfTransient* ayay(TColStd_SequenceOfTransient* _0_this, TColStd_SequenceOfTransient* Other)
        {
            cwny((TCollection_BaseSequence*)_0_this);
            cwwn(_0_this, Other);
            return _0_this;
        }

        /// <summary>
        /// ayaz, ayba and aybb are identical cwnt forwarders.
        /// </summary>
        internal static unsafe void ayaz(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void ayba(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void aybb(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// Copy for list-node handles of an integer list.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_TColStd_ListNodeOfListOfInteger* aybc(Handle_TColStd_ListNodeOfListOfInteger* _0_return, Handle_TColStd_ListNodeOfListOfInteger* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        internal static unsafe void aybd(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void aybe(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// Passes the integer list straight to cwwm, with no handle or base-type cast involved.
        /// </summary>
        internal static unsafe void aybf(TColStd_ListOfInteger* _0_this)
        {
            cwwm(_0_this);
        }

        /// <summary>
        /// Teardown with an optional free. aybi runs on the graph first, and only afterwards can
        /// the storage go to cwnt, so aybi never works on freed memory. Only bit 0 of _0_mustDelete
        /// is tested: 1 or 3 frees, while 0 or 2 leaves the storage in place.
        /// </summary>
        internal static unsafe void* aybh(Interface_Graph* thisPointer, uint _0_mustDelete)
        {
            aybi(thisPointer);
            if ((_0_mustDelete & 1u) != 0u)
            {
                cwnt((void*)thisPointer);
            }

            // The same address is returned whether or not it was just given to cwnt. When bit 0
            // was set, the caller must treat it as no longer usable.
            void* result = (void*)thisPointer;
            return result;
        }

        /// <summary>
        /// Releases for TColStd array, array-of-list and ascii-sequence handles. All go through
        /// cwnq on the transient view.
        /// </summary>
        internal static unsafe void aybj(Handle_TColStd_HArray1OfInteger* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        internal static unsafe void aybk(Handle_TColStd_HArray1OfListOfInteger* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        internal static unsafe void aybm(Handle_TColStd_HSequenceOfAsciiString* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        internal static unsafe void* aybn(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void aybo(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void aybp(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// Hands the graph content to avqi through its Interface_EntityIterator view. Nothing
        /// specific to Interface_GraphContent is done here.
        /// </summary>
        internal static unsafe void aybt(Interface_GraphContent* thisPointer)
        {
            avqi((Interface_EntityIterator*)thisPointer);
        }

        internal static unsafe void* aych(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void ayci(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void aycj(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void* aycx(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void aycy(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void aycz(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// Release for integer-sequence handles via cwnq.
        /// </summary>
        internal static unsafe void aydc(Handle_TColStd_HSequenceOfInteger* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        /// <summary>
        /// Conversion through the object pointer. The address held by aHandle is read as a
        /// Standard_Transient pointer and given with the destination to cwno, instead of the direct
        /// copy plus cwnp used by the SpecialName copies. _1_temp only carries _0_return to the
        /// return statement.
        /// </summary>
        internal static unsafe Handle_TColStd_HSequenceOfTransient* aydo(Handle_TColStd_HSequenceOfTransient* _0_return, Handle_TColStd_HSequenceOfTransient* aHandle)
        {
            Handle_TColStd_HSequenceOfTransient* _1_temp;
            Standard_Transient* _2_temp;
            _2_temp = (Standard_Transient*)*(long*)aHandle;
            cwno((Handle_Standard_Transient*)_0_return, _2_temp);
            _1_temp = _0_return;
            return _1_temp;
        }

        /// <summary>
        /// Repeats aydo for Interface_IntVal handles. An empty aHandle sends a null
        /// Standard_Transient pointer to cwno.
        /// </summary>
        internal static unsafe Handle_Interface_IntVal* aydp(Handle_Interface_IntVal* _0_return, Handle_Interface_IntVal* aHandle)
        {
            Handle_Interface_IntVal* _1_temp;
            Standard_Transient* _2_temp;
            _2_temp = (Standard_Transient*)*(long*)aHandle;
            cwno((Handle_Standard_Transient*)_0_return, _2_temp);
            _1_temp = _0_return;
            return _1_temp;
        }

        internal static unsafe void* aydq(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void* aydr(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void ayds(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void aydt(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void ayei(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void ayej(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void* ayem(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void ayen(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void ayeo(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// ayer, ayfx, ayhg and ayhh each pass their object to ayek through the
        /// IFGraph_SubPartsIterator view, so one routine serves all four iterator types.
        /// </summary>
        internal static unsafe void ayer(IFGraph_ConnectedComponants* thisPointer)
        {
            ayek((IFGraph_SubPartsIterator*)thisPointer);
        }

        internal static unsafe void* ayfc(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void ayfd(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void ayfe(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void* ayfs(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void ayft(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void ayfu(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// Cycles iterator: the same ayek forwarding as ayer.
        /// </summary>
        internal static unsafe void ayfx(IFGraph_Cycles* thisPointer)
        {
            ayek((IFGraph_SubPartsIterator*)thisPointer);
        }

        internal static unsafe void* aygi(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void aygj(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void aygk(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void aygy(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void aygz(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void* ayha(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void ayhb(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        internal static unsafe void ayhc(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// Strong-components iterator, forwarded to ayek.
        /// </summary>
        internal static unsafe void ayhg(IFGraph_StrongComponants* thisPointer)
        {
            ayek((IFGraph_SubPartsIterator*)thisPointer);
        }

        /// <summary>
        /// SCRoots iterator, forwarded to ayek.
        /// </summary>
        internal static unsafe void ayhh(IFGraph_SCRoots* thisPointer)
        {
            ayek((IFGraph_SubPartsIterator*)thisPointer);
        }

        internal static unsafe void* ayht(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void* ayie(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void* ayif(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        /// <summary>
        /// Copies a graph content only through its Interface_EntityIterator view via aydx. Any data
        /// Interface_GraphContent holds beyond that base is not touched by this method. The target
        /// is returned for chaining.
        /// </summary>
        internal static unsafe Interface_GraphContent* ayig(Interface_GraphContent* _0_this, Interface_GraphContent* aGraph)
        {
            aydx((Interface_EntityIterator*)_0_this, (Interface_EntityIterator*)aGraph);
            Interface_GraphContent* result = _0_this;
            return result;
        }

        /// <summary>
        /// ShareOut handle copy.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_ShareOut* ayir(Handle_IFSelect_ShareOut* _0_return, Handle_IFSelect_ShareOut* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_Dispatch* ayis(Handle_IFSelect_Dispatch* _0_return, Handle_IFSelect_Dispatch* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_SequenceNodeOfTSeqOfDispatch* ayit(Handle_IFSelect_SequenceNodeOfTSeqOfDispatch* _0_return, Handle_IFSelect_SequenceNodeOfTSeqOfDispatch* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// Dispatch-sequence assignment, with the same order as ayay: cwny on the base view of the
        /// target, then cwyn with Other.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe IFSelect_TSeqOfDispatch* ayiu(IFSelect_TSeqOfDispatch* _0_this, IFSelect_TSeqOfDispatch* Other)
        {
            cwny((TCollection_BaseSequence*)_0_this);
            cwyn(_0_this, Other);
            return _0_this;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_GeneralModifier* ayiv(Handle_IFSelect_GeneralModifier* _0_return, Handle_IFSelect_GeneralModifier* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_SequenceNodeOfSequenceOfGeneralModifier* ayiw(Handle_IFSelect_SequenceNodeOfSequenceOfGeneralModifier* _0_return, Handle_IFSelect_SequenceNodeOfSequenceOfGeneralModifier* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// General-modifier sequence assignment: cwny first, then cwyt.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe IFSelect_SequenceOfGeneralModifier* ayix(IFSelect_SequenceOfGeneralModifier* _0_this, IFSelect_SequenceOfGeneralModifier* Other)
        {
            cwny((TCollection_BaseSequence*)_0_this);
            cwyt(_0_this, Other);
            return _0_this;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_Modifier* ayiy(Handle_IFSelect_Modifier* _0_return, Handle_IFSelect_Modifier* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// Release for general-modifier handles via cwnq.
        /// </summary>
        internal static unsafe void ayiz(Handle_IFSelect_GeneralModifier* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_WorkLibrary* ayja(Handle_IFSelect_WorkLibrary* _0_return, Handle_IFSelect_WorkLibrary* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_Signature* ayjb(Handle_IFSelect_Signature* _0_return, Handle_IFSelect_Signature* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// Release for Interface_SignType handles via cwnq.
        /// </summary>
        internal static unsafe void ayjc(Handle_Interface_SignType* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        /// <summary>
        /// HGraph handle copy.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_Interface_HGraph* ayjd(Handle_Interface_HGraph* _0_return, Handle_Interface_HGraph* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_IntParam* ayje(Handle_IFSelect_IntParam* _0_return, Handle_IFSelect_IntParam* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_Selection* ayjf(Handle_IFSelect_Selection* _0_return, Handle_IFSelect_Selection* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_HSeqOfSelection* ayjg(Handle_IFSelect_HSeqOfSelection* _0_return, Handle_IFSelect_HSeqOfSelection* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_SignatureList* ayjh(Handle_IFSelect_SignatureList* _0_return, Handle_IFSelect_SignatureList* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_SignCounter* ayji(Handle_IFSelect_SignCounter* _0_return, Handle_IFSelect_SignCounter* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// Release for signature-list handles via cwnq.
        /// </summary>
        internal static unsafe void ayjj(Handle_IFSelect_SignatureList* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        /// <summary>
        /// Calls aynz with the list and a fixed 0u and does nothing else. Any work on the list is
        /// done by aynz.
        /// </summary>
        internal static unsafe void ayjk(IFSelect_SignatureList* _0_this)
        {
            aynz(_0_this, 0u);
        }

        /// <summary>
        /// Forwards to aywu with the fixed arguments 1u and 0u. Changing either constant changes
        /// what aywu is asked to do for every caller of ayjl.
        /// </summary>
        internal static unsafe void ayjl(IFSelect_SignCounter* _0_this)
        {
            aywu(_0_this, 1u, 0u);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_ModelCopier* ayjm(Handle_IFSelect_ModelCopier* _0_return, Handle_IFSelect_ModelCopier* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_SequenceNodeOfSequenceOfInterfaceModel* ayjn(Handle_IFSelect_SequenceNodeOfSequenceOfInterfaceModel* _0_return, Handle_IFSelect_SequenceNodeOfSequenceOfInterfaceModel* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// Interface-model sequence assignment: cwny first, then cwyq.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe IFSelect_SequenceOfInterfaceModel* ayjo(IFSelect_SequenceOfInterfaceModel* _0_this, IFSelect_SequenceOfInterfaceModel* Other)
        {
            cwny((TCollection_BaseSequence*)_0_this);
            cwyq(_0_this, Other);
            return _0_this;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_TColStd_SequenceNodeOfSequenceOfAsciiString* ayjp(Handle_TColStd_SequenceNodeOfSequenceOfAsciiString* _0_return, Handle_TColStd_SequenceNodeOfSequenceOfAsciiString* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// Ascii-string sequence assignment: cwny first, then cwyo.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe TColStd_SequenceOfAsciiString* ayjq(TColStd_SequenceOfAsciiString* _0_this, TColStd_SequenceOfAsciiString* Other)
        {
            cwny((TCollection_BaseSequence*)_0_this);
            cwyo(_0_this, Other);
            return _0_this;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_AppliedModifiers* ayjr(Handle_IFSelect_AppliedModifiers* _0_return, Handle_IFSelect_AppliedModifiers* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_SequenceNodeOfSequenceOfAppliedModifiers* ayjs(Handle_IFSelect_SequenceNodeOfSequenceOfAppliedModifiers* _0_return, Handle_IFSelect_SequenceNodeOfSequenceOfAppliedModifiers* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// Applied-modifiers sequence assignment: cwny first, then cwyp.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe IFSelect_SequenceOfAppliedModifiers* ayjt(IFSelect_SequenceOfAppliedModifiers* _0_this, IFSelect_SequenceOfAppliedModifiers* Other)
        {
            cwny((TCollection_BaseSequence*)_0_this);
            cwyp(_0_this, Other);
            return _0_this;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_Transformer* ayju(Handle_IFSelect_Transformer* _0_return, Handle_IFSelect_Transformer* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_PacketList* ayjv(Handle_IFSelect_PacketList* _0_return, Handle_IFSelect_PacketList* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// Empty handle. The first 8 bytes are set to 0, and cwnp is not called because there is no
        /// object address to pass on. A getter reading a handle left this way returns null.
        /// </summary>
        internal static unsafe Handle_IFSelect_WorkSession* ayjw(Handle_IFSelect_WorkSession* _0_this)
        {
            *(long*)_0_this = 0L;
            return _0_this;
        }

        /// <summary>
        /// Second ayjw overload, a copy in the same steps as axvx. The overloads differ only by
        /// parameter count.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_WorkSession* ayjw(Handle_IFSelect_WorkSession* _0_return, Handle_IFSelect_WorkSession* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// WorkSession conversion through cwno, with the same steps as aydo.
        /// </summary>
        internal static unsafe Handle_IFSelect_WorkSession* ayjx(Handle_IFSelect_WorkSession* _0_return, Handle_IFSelect_WorkSession* aHandle)
        {
            Handle_IFSelect_WorkSession* _1_temp;
            Standard_Transient* _2_temp;
            _2_temp = (Standard_Transient*)*(long*)aHandle;
            cwno((Handle_Standard_Transient*)_0_return, _2_temp);
            _1_temp = _0_return;
            return _1_temp;
        }

        internal static unsafe void* ayjy(ulong byteSize)
        {
            void* value = cwns(byteSize);
            return value;
        }

        internal static unsafe void ayjz(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// Release for WorkSession handles via cwnq.
        /// </summary>
        internal static unsafe void ayka(Handle_IFSelect_WorkSession* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        /// <summary>
        /// aykl has three overloads: an empty handle holding 0, a copy from another handle, and a
        /// fill from a raw IFSelect_Activator. Only the last two call cwnp.
        /// </summary>
        internal static unsafe Handle_IFSelect_Activator* aykl(Handle_IFSelect_Activator* _0_this)
        {
            *(long*)_0_this = 0L;
            return _0_this;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_Activator* aykl(Handle_IFSelect_Activator* _0_return, Handle_IFSelect_Activator* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// Stores anItem's address, then calls cwnp. A null anItem still produces a cwnp call on a
        /// handle holding 0.
        /// </summary>
        internal static unsafe Handle_IFSelect_Activator* aykl(Handle_IFSelect_Activator* _0_this, IFSelect_Activator* anItem)
        {
            *(long*)_0_this = (long)anItem;
            cwnp((Handle_Standard_Transient*)_0_this);
            return _0_this;
        }

        /// <summary>
        /// Empty SessionPilot handle. cwnp is skipped because the stored address is 0.
        /// </summary>
        internal static unsafe Handle_IFSelect_SessionPilot* aykm(Handle_IFSelect_SessionPilot* _0_this)
        {
            *(long*)_0_this = 0L;
            return _0_this;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_SessionPilot* aykm(Handle_IFSelect_SessionPilot* _0_return, Handle_IFSelect_SessionPilot* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        /// <summary>
        /// SessionPilot conversion through cwno, like aydo.
        /// </summary>
        internal static unsafe Handle_IFSelect_SessionPilot* aykn(Handle_IFSelect_SessionPilot* _0_return, Handle_IFSelect_SessionPilot* aHandle)
        {
            Handle_IFSelect_SessionPilot* _1_temp;
            Standard_Transient* _2_temp;
            _2_temp = (Standard_Transient*)*(long*)aHandle;
            cwno((Handle_Standard_Transient*)_0_return, _2_temp);
            _1_temp = _0_return;
            return _1_temp;
        }

        internal static unsafe void ayko(Handle_IFSelect_Activator* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        /// <summary>
        /// IFSelect_Act handle copy. The overload below fills from a raw IFSelect_Act instead.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_Act* aykq(Handle_IFSelect_Act* _0_return, Handle_IFSelect_Act* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        internal static unsafe Handle_IFSelect_Act* aykq(Handle_IFSelect_Act* _0_this, IFSelect_Act* anItem)
        {
            *(long*)_0_this = (long)anItem;
            cwnp((Handle_Standard_Transient*)_0_this);
            return _0_this;
        }

        /// <summary>
        /// Reads the IFSelect_Act address without touching the handle. An empty handle gives null.
        /// </summary>
        internal static unsafe IFSelect_Act* aykr(Handle_IFSelect_Act* thisHandle)
        {
            IFSelect_Act* value = (IFSelect_Act*)*(long*)thisHandle;
            return value;
        }

        internal static unsafe void ayky(Handle_IFSelect_SessionPilot* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        /// <summary>
        /// Activator conversion through cwno, like aydo.
        /// </summary>
        internal static unsafe Handle_IFSelect_Activator* aylj(Handle_IFSelect_Activator* _0_return, Handle_IFSelect_Activator* aHandle)
        {
            Handle_IFSelect_Activator* _1_temp;
            Standard_Transient* _2_temp;
            _2_temp = (Standard_Transient*)*(long*)aHandle;
            cwno((Handle_Standard_Transient*)_0_return, _2_temp);
            _1_temp = _0_return;
            return _1_temp;
        }

        /// <summary>
        /// Reads the activator address. There is no null check, so a handle holding 0 yields null.
        /// </summary>
        internal static unsafe IFSelect_Activator* aylk(Handle_IFSelect_Activator* thisHandle)
        {
            IFSelect_Activator* value = (IFSelect_Activator*)*(long*)thisHandle;
            return value;
        }

        /// <summary>
        /// Empty overload of ayiv, sharing its name with the SpecialName copy for general-modifier
        /// handles further up. It writes 0 and makes no cwnp call.
        /// </summary>
        internal static unsafe Handle_IFSelect_GeneralModifier* ayiv(Handle_IFSelect_GeneralModifier* _0_this)
        {
            *(long*)_0_this = 0L;
            return _0_this;
        }

        /// <summary>
        /// General-modifier conversion through cwno, like aydo.
        /// </summary>
        internal static unsafe Handle_IFSelect_GeneralModifier* aylv(Handle_IFSelect_GeneralModifier* _0_return, Handle_IFSelect_GeneralModifier* aHandle)
        {
            Handle_IFSelect_GeneralModifier* _1_temp;
            Standard_Transient* _2_temp;
            _2_temp = (Standard_Transient*)*(long*)aHandle;
            cwno((Handle_Standard_Transient*)_0_return, _2_temp);
            _1_temp = _0_return;
            return _1_temp;
        }

        /// <summary>
        /// Overload of ayjr that fills from a raw IFSelect_AppliedModifiers: address first, then
        /// cwnp.
        /// </summary>
        internal static unsafe Handle_IFSelect_AppliedModifiers* ayjr(Handle_IFSelect_AppliedModifiers* _0_this, IFSelect_AppliedModifiers* anItem)
        {
            *(long*)_0_this = (long)anItem;
            cwnp((Handle_Standard_Transient*)_0_this);
            return _0_this;
        }

        /// <summary>
        /// Reads the applied-modifiers address. An empty handle gives null.
        /// </summary>
        internal static unsafe IFSelect_AppliedModifiers* aylw(Handle_IFSelect_AppliedModifiers* thisHandle)
        {
            IFSelect_AppliedModifiers* value = (IFSelect_AppliedModifiers*)*(long*)thisHandle;
            return value;
        }

        /// <summary>
        /// Forwards the general-modifier sequence to cwzq unchanged.
        /// </summary>
        internal static unsafe void aylx(IFSelect_SequenceOfGeneralModifier* thisPointer)
        {
            cwzq(thisPointer);
        }

        /// <summary>
        /// Forwards the ascii-string sequence to cwzr unchanged.
        /// </summary>
        internal static unsafe void aymn(TColStd_SequenceOfAsciiString* thisPointer)
        {
            cwzr(thisPointer);
        }

        internal static unsafe void aymo(void* addressToDelete)
        {
            cwnt(addressToDelete);
        }

        /// <summary>
        /// Release for Dico integer-dictionary handles via cwnq.
        /// </summary>
        internal static unsafe void aymq(Handle_Dico_DictionaryOfInteger* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        /// <summary>
        /// SessionDumper handle copy. The overload below fills from a raw dumper pointer.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_SessionDumper* aymr(Handle_IFSelect_SessionDumper* _0_return, Handle_IFSelect_SessionDumper* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        internal static unsafe Handle_IFSelect_SessionDumper* aymr(Handle_IFSelect_SessionDumper* _0_this, IFSelect_SessionDumper* anItem)
        {
            *(long*)_0_this = (long)anItem;
            cwnp((Handle_Standard_Transient*)_0_this);
            return _0_this;
        }

        /// <summary>
        /// Same shape as aybh: aymp runs first, then cwnt only when bit 0 of _0_mustDelete is set,
        /// and the address is returned either way.
        /// </summary>
        internal static unsafe void* ayms(IFSelect_SessionFile* thisPointer, uint _0_mustDelete)
        {
            aymp(thisPointer);
            if ((_0_mustDelete & 1u) != 0u)
            {
                cwnt((void*)thisPointer);
            }

            void* result = (void*)thisPointer;
            return result;
        }

        /// <summary>
        /// BasicDumper handle copy. The next overload builds one from a raw pointer and aymu reads
        /// it back.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_IFSelect_BasicDumper* aymt(Handle_IFSelect_BasicDumper* _0_return, Handle_IFSelect_BasicDumper* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }

        internal static unsafe Handle_IFSelect_BasicDumper* aymt(Handle_IFSelect_BasicDumper* _0_this, IFSelect_BasicDumper* anItem)
        {
            *(long*)_0_this = (long)anItem;
            cwnp((Handle_Standard_Transient*)_0_this);
            return _0_this;
        }

        /// <summary>
        /// Reads the BasicDumper address without cwnp or cwnq. A handle holding 0 yields null.
        /// </summary>
        internal static unsafe IFSelect_BasicDumper* aymu(Handle_IFSelect_BasicDumper* thisHandle)
        {
            IFSelect_BasicDumper* value = (IFSelect_BasicDumper*)*(long*)thisHandle;
            return value;
        }

        /// <summary>
        /// Release for SessionDumper handles via cwnq.
        /// </summary>
        internal static unsafe void aymv(Handle_IFSelect_SessionDumper* thisHandle)
        {
            cwnq((Handle_Standard_Transient*)thisHandle);
        }

        /// <summary>
        /// Copy for Dico stack-item handles, following the same address-then-cwnp order as the
        /// other copies.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_Dico_StackItemOfDictionaryOfInteger* aynm(Handle_Dico_StackItemOfDictionaryOfInteger* _0_return, Handle_Dico_StackItemOfDictionaryOfInteger* aHandle)
        {
            *(long*)_0_return = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)_0_return);
            return _0_return;
        }
    }
}
