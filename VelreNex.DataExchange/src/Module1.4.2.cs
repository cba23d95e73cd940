internal partial class Module1 {
    /// <summary>
    /// Reads the handle's single long-sized slot as the object's address and returns it. The handle
    /// is not changed and neither cwnp nor cwnq is called, so the pointer is returned as is. For a
    /// handle emptied by bbbj the result is null.
    /// </summary>
    internal static unsafe IGESAppli_NodalResults* bbbk(Handle_IGESAppli_NodalResults* a) {
        IGESAppli_NodalResults* ret;
        IGESAppli_NodalResults* _r1 = (IGESAppli_NodalResults*)*(long*)a;
        ret = _r1;
        return ret;
    }
    /// <summary>
    /// Reinterprets the typed handle as the common Handle_Standard_Transient and passes it to cwnq.
    /// Every one-argument handle method here that calls cwnq has this shape, so all the typed
    /// handles reach one shared routine.
    /// </summary>
    internal static unsafe void bbbn(Handle_TColStd_HArray2OfReal* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Empties the handle by storing 0 in its slot and returns the same pointer. Whatever the slot
    /// held before is overwritten without being passed to cwnq or any other call.
    /// </summary>
    internal static unsafe Handle_IGESData_TransfEntity* awml(Handle_IGESData_TransfEntity* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Forwards the byte count unchanged to cwns and returns the address cwns gives back. The later
    /// size-taking wrappers (bbkl, bbkz, bblm, bbly and the rest) have the same body.
    /// </summary>
    internal static unsafe void* bbbz(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    /// <summary>
    /// Passes the address to cwnt. It has the same shape as bbbz's counterpart, and each later
    /// void* wrapper that calls cwnt matches it.
    /// </summary>
    internal static unsafe void bbca(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe Handle_IGESGeom_TransformationMatrix* baml(Handle_IGESGeom_TransformationMatrix* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Assigns from another handle. It reads the raw pointer stored in aHandle and gives it,
    /// together with the target a, to cwno, which is left to update a. Despite its name, anOldPtr
    /// holds the source's pointer, not a's previous value. The source handle is not written, and a
    /// is returned.
    /// </summary>
    internal static unsafe Handle_IGESGeom_TransformationMatrix* bbcb(Handle_IGESGeom_TransformationMatrix* a, Handle_IGESGeom_TransformationMatrix* aHandle) {
        Handle_IGESGeom_TransformationMatrix *ret;
        // The source's pointer is captured before cwno runs. So if a and aHandle are the same
        // handle, cwno still receives the value the handle had on entry.
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    /// <summary>
    /// Wraps a raw object pointer. It stores anItem's address into the slot first and only then
    /// calls cwnp with the handle. cwnp receives the handle rather than the item, so the slot must
    /// already hold the new address. A null anItem still reaches cwnp, with a zero slot.
    /// </summary>
    internal static unsafe Handle_IGESAppli_Node* bamk(Handle_IGESAppli_Node* a, IGESAppli_Node* anItem) {
        *(long*)a = (long)anItem;
        // Runs after the store above. Swapping the two would hand cwnp the slot's earlier
        // contents.
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Returns the address held in the node handle without changing it or calling cwnp or cwnq.
    /// </summary>
    internal static unsafe IGESAppli_Node* bbcc(Handle_IGESAppli_Node* a) {
        IGESAppli_Node* ret;
        IGESAppli_Node* _r1 = (IGESAppli_Node*)*(long*)a;
        ret = _r1;
        return ret;
    }
    /// <summary>
    /// Passes the transformation-matrix handle to cwnq as a Handle_Standard_Transient.
    /// </summary>
    internal static unsafe void bbcf(Handle_IGESGeom_TransformationMatrix* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Three overloads share the name bbcr, and C# picks among them by the second argument. With no
    /// second argument the handle is emptied, with a handle it is copied, and with a raw
    /// IGESAppli_PartNumber* it is wrapped. This copy form takes aHandle's word, then calls cwnp on
    /// the target. Afterwards both handles hold the same address, and the source is not written.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PartNumber* bbcr(Handle_IGESAppli_PartNumber* a, Handle_IGESAppli_PartNumber* aHandle) {
        *(long*)a = *(long*)aHandle;
        // Called even when the copied word is 0, so cwnp must cope with an empty handle.
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Raw-pointer form of bbcr. The store comes before the cwnp call, as in bamk.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PartNumber* bbcr(Handle_IGESAppli_PartNumber* a, IGESAppli_PartNumber* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Plain read of the part-number handle's slot, with no call made.
    /// </summary>
    internal static unsafe IGESAppli_PartNumber* bbcs(Handle_IGESAppli_PartNumber* a) {
        IGESAppli_PartNumber* ret;
        IGESAppli_PartNumber* _r1 = (IGESAppli_PartNumber*)*(long*)a;
        ret = _r1;
        return ret;
    }
    /// <summary>
    /// bbdg has the same three overloads as bbcr. This one copies from another pin-number handle
    /// and then calls cwnp on the target.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PinNumber* bbdg(Handle_IGESAppli_PinNumber* a, Handle_IGESAppli_PinNumber* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Wraps a raw pin-number pointer: the slot is written first, then cwnp is called.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PinNumber* bbdg(Handle_IGESAppli_PinNumber* a, IGESAppli_PinNumber* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Returns the raw pin-number address stored in the handle.
    /// </summary>
    internal static unsafe IGESAppli_PinNumber* bbdh(Handle_IGESAppli_PinNumber* a) {
        IGESAppli_PinNumber* ret;
        IGESAppli_PinNumber* _r1 = (IGESAppli_PinNumber*)*(long*)a;
        ret = _r1;
        return ret;
    }
    /// <summary>
    /// Copy form of bbdv: the source word is copied into a, and cwnp sees the copied value.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PipingFlow* bbdv(Handle_IGESAppli_PipingFlow* a, Handle_IGESAppli_PipingFlow* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Wraps a raw piping-flow pointer, in the same store-then-cwnp order.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PipingFlow* bbdv(Handle_IGESAppli_PipingFlow* a, IGESAppli_PipingFlow* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Reads the piping-flow handle's slot without touching it.
    /// </summary>
    internal static unsafe IGESAppli_PipingFlow* bbdw(Handle_IGESAppli_PipingFlow* a) {
        IGESAppli_PipingFlow* ret;
        IGESAppli_PipingFlow* _r1 = (IGESAppli_PipingFlow*)*(long*)a;
        ret = _r1;
        return ret;
    }
    /// <summary>
    /// Wraps a raw Interface_Protocol pointer. Unlike most handle types here, it has only this
    /// overload in this class.
    /// </summary>
    internal static unsafe Handle_Interface_Protocol* avpl(Handle_Interface_Protocol* a, Interface_Protocol* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Same wrapping for IGESData_Protocol: the slot is written first, then cwnp is called.
    /// </summary>
    internal static unsafe Handle_IGESData_Protocol* bals(Handle_IGESData_Protocol* a, IGESData_Protocol* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Same wrapping for IGESAppli_Protocol, which bbek reads back.
    /// </summary>
    internal static unsafe Handle_IGESAppli_Protocol* balt(Handle_IGESAppli_Protocol* a, IGESAppli_Protocol* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Returns the raw protocol address. A handle built by balt from anItem gives back that same
    /// anItem.
    /// </summary>
    internal static unsafe IGESAppli_Protocol* bbek(Handle_IGESAppli_Protocol* a) {
        IGESAppli_Protocol* ret;
        IGESAppli_Protocol* _r1 = (IGESAppli_Protocol*)*(long*)a;
        ret = _r1;
        return ret;
    }
    /// <summary>
    /// Reinterprets the protocol object itself, not a handle, as Standard_Transient and passes it
    /// to cwoh. bbep and bbes do the same for the other two protocol types.
    /// </summary>
    internal static unsafe void bbeo(IGESData_Protocol* a) {
        cwoh((Standard_Transient*)a);
    }
    internal static unsafe void bbep(IGESAppli_Protocol* a) {
        cwoh((Standard_Transient*)a);
    }
    internal static unsafe void bbes(Interface_Protocol* a) {
        cwoh((Standard_Transient*)a);
    }
    /// <summary>
    /// Copy form of bbfe: it copies the stackup pointer word and then calls cwnp.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PWBArtworkStackup* bbfe(Handle_IGESAppli_PWBArtworkStackup* a, Handle_IGESAppli_PWBArtworkStackup* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Wraps a raw stackup pointer: the store comes first, then cwnp.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PWBArtworkStackup* bbfe(Handle_IGESAppli_PWBArtworkStackup* a, IGESAppli_PWBArtworkStackup* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Returns the stackup address held in the handle, unchanged.
    /// </summary>
    internal static unsafe IGESAppli_PWBArtworkStackup* bbff(Handle_IGESAppli_PWBArtworkStackup* a) {
        IGESAppli_PWBArtworkStackup* ret;
        IGESAppli_PWBArtworkStackup* _r1 = (IGESAppli_PWBArtworkStackup*)*(long*)a;
        ret = _r1;
        return ret;
    }
    /// <summary>
    /// Copy form of bbft for drilled-hole handles.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PWBDrilledHole* bbft(Handle_IGESAppli_PWBDrilledHole* a, Handle_IGESAppli_PWBDrilledHole* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Wraps a raw drilled-hole pointer: the slot is written before cwnp.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PWBDrilledHole* bbft(Handle_IGESAppli_PWBDrilledHole* a, IGESAppli_PWBDrilledHole* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Reads the drilled-hole handle's slot.
    /// </summary>
    internal static unsafe IGESAppli_PWBDrilledHole* bbfu(Handle_IGESAppli_PWBDrilledHole* a) {
        IGESAppli_PWBDrilledHole* ret;
        IGESAppli_PWBDrilledHole* _r1 = (IGESAppli_PWBDrilledHole*)*(long*)a;
        ret = _r1;
        return ret;
    }
    /// <summary>
    /// Casts the drilled-hole entity to IGESData_IGESEntity* and forwards it to baqg. bbiy does the
    /// same for region restrictions, so both reach baqg through the common entity type.
    /// </summary>
    internal static unsafe void bbfx(IGESAppli_PWBDrilledHole* a) {
        baqg((IGESData_IGESEntity*)a);
    }
    /// <summary>
    /// Empties a file-reader-data handle. The overload below copies one instead.
    /// </summary>
    internal static unsafe Handle_Interface_FileReaderData* bbgi(Handle_Interface_FileReaderData* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Copies the file-reader-data pointer word, then calls cwnp on the target.
    /// </summary>
    internal static unsafe Handle_Interface_FileReaderData* bbgi(Handle_Interface_FileReaderData* a, Handle_Interface_FileReaderData* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Forwards the array to bbgk with no other work.
    /// </summary>
    internal static unsafe void bbgj(TColStd_Array1OfInteger* a) {
        bbgk(a);
    }
    /// <summary>
    /// Copies a param-list handle. No empty or raw-pointer overload of bbgm appears here.
    /// </summary>
    internal static unsafe Handle_Interface_ParamList* bbgm(Handle_Interface_ParamList* a, Handle_Interface_ParamList* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Copy form of bbgn for reader-module handles.
    /// </summary>
    internal static unsafe Handle_Interface_ReaderModule* bbgn(Handle_Interface_ReaderModule* a, Handle_Interface_ReaderModule* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Wraps a raw Interface_ReaderModule pointer: store, then cwnp.
    /// </summary>
    internal static unsafe Handle_Interface_ReaderModule* bbgn(Handle_Interface_ReaderModule* a, Interface_ReaderModule* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Empties an IGES reader-data handle by zeroing its slot. Nothing is called.
    /// </summary>
    internal static unsafe Handle_IGESData_IGESReaderData* bbgo(Handle_IGESData_IGESReaderData* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Copies an IGES reader-data handle, then calls cwnp.
    /// </summary>
    internal static unsafe Handle_IGESData_IGESReaderData* bbgo(Handle_IGESData_IGESReaderData* a, Handle_IGESData_IGESReaderData* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Assignment between reader-data handles. The source pointer is read first and then passed
    /// with the target to cwno, and the target is returned.
    /// </summary>
    internal static unsafe Handle_IGESData_IGESReaderData* bbgp(Handle_IGESData_IGESReaderData* a, Handle_IGESData_IGESReaderData* aHandle) {
        Handle_IGESData_IGESReaderData *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    /// <summary>
    /// Passes the file-reader-data handle to cwnq.
    /// </summary>
    internal static unsafe void bbgq(Handle_Interface_FileReaderData* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Forwards the directory-part array to bbgt.
    /// </summary>
    internal static unsafe void bbgr(IGESData_Array1OfDirPart* a) {
        bbgt(a);
    }
    /// <summary>
    /// bbgs, bbgv and bbgy below each pass the address to cwnt, with the same body.
    /// </summary>
    internal static unsafe void bbgs(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe void bbgv(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    /// <summary>
    /// Calls blgv with the fixed value 10. Callers of bbgw cannot supply another value.
    /// </summary>
    internal static unsafe void bbgw(Interface_LineBuffer* a) {
        blgv(a, 10);
    }
    /// <summary>
    /// Calls cydu with a fixed 0 as its second argument.
    /// </summary>
    internal static unsafe void bbgx(Interface_FloatWriter* a) {
        cydu(a, 0);
    }
    internal static unsafe void bbgy(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    /// <summary>
    /// Copy form of bbgz for IGESData_ReadWriteModule handles.
    /// </summary>
    internal static unsafe Handle_IGESData_ReadWriteModule* bbgz(Handle_IGESData_ReadWriteModule* a, Handle_IGESData_ReadWriteModule* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Wraps a raw IGESData_ReadWriteModule pointer: store, then cwnp.
    /// </summary>
    internal static unsafe Handle_IGESData_ReadWriteModule* bbgz(Handle_IGESData_ReadWriteModule* a, IGESData_ReadWriteModule* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Passes the reader-module handle to cwnq.
    /// </summary>
    internal static unsafe void bbha(Handle_Interface_ReaderModule* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Calls blju with the fixed value 256. Callers of bbhb have no way to change it.
    /// </summary>
    internal static unsafe void bbhb(Interface_ParamList* a) {
        blju(a, 256);
    }
    /// <summary>
    /// Passes the param-list handle to cwnq.
    /// </summary>
    internal static unsafe void bbhe(Handle_Interface_ParamList* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Runs bbhg on the writer. It then passes the same address to cwnt only when bit 0 of A_0 is
    /// set, and it returns the input address in both cases. For example, A_0 = 1 or 3 runs both
    /// calls, while A_0 = 0 or 2 runs only bbhg.
    /// </summary>
    internal static unsafe void* bbhf(IGESData_IGESWriter* a, uint A_0) {
        bbhg(a);
        // Only the lowest bit is tested, and any higher bits in A_0 have no effect.
        if ((A_0 & 1u) != 0u) {
            cwnt((void*)a);
        }
        void* ret = (void*) a;
        return ret;
    }
    /// <summary>
    /// Passes the line buffer's address, reinterpreted as a TCollection_AsciiString*, to cwni. cwni
    /// therefore works on whatever lies at the start of the buffer.
    /// </summary>
    internal static unsafe void bbhh(Interface_LineBuffer* a) {
        cwni((TCollection_AsciiString*)a);
    }
    /// <summary>
    /// Copy form of bbhi for IGESAppli read-write module handles.
    /// </summary>
    internal static unsafe Handle_IGESAppli_ReadWriteModule* bbhi(Handle_IGESAppli_ReadWriteModule* a, Handle_IGESAppli_ReadWriteModule* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Wraps a raw IGESAppli_ReadWriteModule pointer.
    /// </summary>
    internal static unsafe Handle_IGESAppli_ReadWriteModule* bbhi(Handle_IGESAppli_ReadWriteModule* a, IGESAppli_ReadWriteModule* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Returns the read-write module address without touching the handle.
    /// </summary>
    internal static unsafe IGESAppli_ReadWriteModule* bbhj(Handle_IGESAppli_ReadWriteModule* a) {
        IGESAppli_ReadWriteModule* ret;
        IGESAppli_ReadWriteModule* _r1 = (IGESAppli_ReadWriteModule*)*(long*)a;
        ret = _r1;
        return ret;
    }
    /// <summary>
    /// Passes the IGESData read-write module handle to cwnq.
    /// </summary>
    internal static unsafe void bbhk(Handle_IGESData_ReadWriteModule* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// bbho, bbhp and bbhs pass the module object itself, as Standard_Transient, to cwoh.
    /// </summary>
    internal static unsafe void bbho(IGESData_ReadWriteModule* a) {
        cwoh((Standard_Transient*)a);
    }
    internal static unsafe void bbhp(IGESAppli_ReadWriteModule* a) {
        cwoh((Standard_Transient*)a);
    }
    internal static unsafe void bbhs(Interface_ReaderModule* a) {
        cwoh((Standard_Transient*)a);
    }
    /// <summary>
    /// Passes the IGES reader-data handle to cwnq.
    /// </summary>
    internal static unsafe void bbhu(Handle_IGESData_IGESReaderData* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Copy form of bbif for reference-designator handles.
    /// </summary>
    internal static unsafe Handle_IGESAppli_ReferenceDesignator* bbif(Handle_IGESAppli_ReferenceDesignator* a, Handle_IGESAppli_ReferenceDesignator* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Wraps a raw reference-designator pointer, store first.
    /// </summary>
    internal static unsafe Handle_IGESAppli_ReferenceDesignator* bbif(Handle_IGESAppli_ReferenceDesignator* a, IGESAppli_ReferenceDesignator* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Reads the reference-designator slot.
    /// </summary>
    internal static unsafe IGESAppli_ReferenceDesignator* bbig(Handle_IGESAppli_ReferenceDesignator* a) {
        IGESAppli_ReferenceDesignator* ret;
        IGESAppli_ReferenceDesignator* _r1 = (IGESAppli_ReferenceDesignator*)*(long*)a;
        ret = _r1;
        return ret;
    }
    /// <summary>
    /// Copy form of bbiu for region-restriction handles.
    /// </summary>
    internal static unsafe Handle_IGESAppli_RegionRestriction* bbiu(Handle_IGESAppli_RegionRestriction* a, Handle_IGESAppli_RegionRestriction* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Wraps a raw region-restriction pointer.
    /// </summary>
    internal static unsafe Handle_IGESAppli_RegionRestriction* bbiu(Handle_IGESAppli_RegionRestriction* a, IGESAppli_RegionRestriction* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Returns the region-restriction address stored in the handle.
    /// </summary>
    internal static unsafe IGESAppli_RegionRestriction* bbiv(Handle_IGESAppli_RegionRestriction* a) {
        IGESAppli_RegionRestriction* ret;
        IGESAppli_RegionRestriction* _r1 = (IGESAppli_RegionRestriction*)*(long*)a;
        ret = _r1;
        return ret;
    }
    /// <summary>
    /// Forwards the entity to baqg through the IGESData_IGESEntity* cast.
    /// </summary>
    internal static unsafe void bbiy(IGESAppli_RegionRestriction* a) {
        baqg((IGESData_IGESEntity*)a);
    }
    /// <summary>
    /// Copies a node-of-specific-lib handle, then calls cwnp.
    /// </summary>
    internal static unsafe Handle_IGESData_NodeOfSpecificLib* bbjj(Handle_IGESData_NodeOfSpecificLib* a, Handle_IGESData_NodeOfSpecificLib* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Copy form of bbjk for IGESData_SpecificModule handles.
    /// </summary>
    internal static unsafe Handle_IGESData_SpecificModule* bbjk(Handle_IGESData_SpecificModule* a, Handle_IGESData_SpecificModule* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Wraps a raw IGESData_SpecificModule pointer.
    /// </summary>
    internal static unsafe Handle_IGESData_SpecificModule* bbjk(Handle_IGESData_SpecificModule* a, IGESData_SpecificModule* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Copies a global-node handle, then calls cwnp on the target.
    /// </summary>
    internal static unsafe Handle_IGESData_GlobalNodeOfSpecificLib* bbjl(Handle_IGESData_GlobalNodeOfSpecificLib* a, Handle_IGESData_GlobalNodeOfSpecificLib* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void bbjm(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    /// <summary>
    /// Same shape as bbhf, but it runs bbjo on the dumper. Bit 0 of A_0 alone decides whether cwnt
    /// also receives the address, and the input address is returned either way.
    /// </summary>
    internal static unsafe void* bbjn(IGESData_IGESDumper* a, uint A_0) {
        bbjo(a);
        if ((A_0 & 1u) != 0u) {
            cwnt((void*)a);
        }
        void* ret = (void*) a;
        return ret;
    }
    /// <summary>
    /// Passes the node-of-specific-lib handle to cwnq.
    /// </summary>
    internal static unsafe void bbjq(Handle_IGESData_NodeOfSpecificLib* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Copy form of bbjr for IGESAppli_SpecificModule handles.
    /// </summary>
    internal static unsafe Handle_IGESAppli_SpecificModule* bbjr(Handle_IGESAppli_SpecificModule* a, Handle_IGESAppli_SpecificModule* aHandle) {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Wraps a raw IGESAppli_SpecificModule pointer.
    /// </summary>
    internal static unsafe Handle_IGESAppli_SpecificModule* bbjr(Handle_IGESAppli_SpecificModule* a, IGESAppli_SpecificModule* anItem) {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Returns the specific-module address held in the handle.
    /// </summary>
    internal static unsafe IGESAppli_SpecificModule* bbjs(Handle_IGESAppli_SpecificModule* a) {
        IGESAppli_SpecificModule* ret;
        IGESAppli_SpecificModule* _r1 = (IGESAppli_SpecificModule*)*(long*)a;
        ret = _r1;
        return ret;
    }
    internal static unsafe void bbjt(Handle_IGESData_SpecificModule* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// bbjx and bbjy pass the module object to cwoh as Standard_Transient.
    /// </summary>
    internal static unsafe void bbjx(IGESData_SpecificModule* a) {
        cwoh((Standard_Transient*)a);
    }
    internal static unsafe void bbjy(IGESAppli_SpecificModule* a) {
        cwoh((Standard_Transient*)a);
    }
    /// <summary>
    /// Empties a drilled-hole handle. The old slot value is overwritten with no call.
    /// </summary>
    internal static unsafe Handle_IGESAppli_DrilledHole* baqb(Handle_IGESAppli_DrilledHole* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Assignment for drilled-hole handles. It reads the source pointer, then hands it and the
    /// target to cwno.
    /// </summary>
    internal static unsafe Handle_IGESAppli_DrilledHole* bbkk(Handle_IGESAppli_DrilledHole* a, Handle_IGESAppli_DrilledHole* aHandle) {
        Handle_IGESAppli_DrilledHole *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    /// <summary>
    /// Allocation wrapper that forwards the size to cwns, paired with bbkm, which releases through
    /// cwnt.
    /// </summary>
    internal static unsafe void* bbkl(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bbkm(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    /// <summary>
    /// Passes the drilled-hole handle to cwnq.
    /// </summary>
    internal static unsafe void bbkn(Handle_IGESAppli_DrilledHole* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Empties an element-results handle.
    /// </summary>
    internal static unsafe Handle_IGESAppli_ElementResults* barh(Handle_IGESAppli_ElementResults* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Element-results assignment: the source pointer is captured, then cwno updates the target.
    /// </summary>
    internal static unsafe Handle_IGESAppli_ElementResults* bbky(Handle_IGESAppli_ElementResults* a, Handle_IGESAppli_ElementResults* aHandle) {
        Handle_IGESAppli_ElementResults *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    internal static unsafe void* bbkz(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bbla(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe void bblb(Handle_IGESAppli_ElementResults* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// bblm and bbly are further size-to-cwns wrappers, each followed by its cwnt counterpart.
    /// </summary>
    internal static unsafe void* bblm(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bbln(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe void* bbly(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bblz(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    /// <summary>
    /// Empties a flow-line-spec handle by zeroing its slot.
    /// </summary>
    internal static unsafe Handle_IGESAppli_FlowLineSpec* batm(Handle_IGESAppli_FlowLineSpec* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Flow-line-spec assignment through cwno. The source handle is only read.
    /// </summary>
    internal static unsafe Handle_IGESAppli_FlowLineSpec* bbmk(Handle_IGESAppli_FlowLineSpec* a, Handle_IGESAppli_FlowLineSpec* aHandle) {
        Handle_IGESAppli_FlowLineSpec *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    internal static unsafe void* bbml(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bbmm(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe void bbmn(Handle_IGESAppli_FlowLineSpec* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Empties a level-function handle.
    /// </summary>
    internal static unsafe Handle_IGESAppli_LevelFunction* baxw(Handle_IGESAppli_LevelFunction* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Level-function assignment, with the source pointer read before cwno runs.
    /// </summary>
    internal static unsafe Handle_IGESAppli_LevelFunction* bbmy(Handle_IGESAppli_LevelFunction* a, Handle_IGESAppli_LevelFunction* aHandle) {
        Handle_IGESAppli_LevelFunction *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    internal static unsafe void* bbmz(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bbna(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe void bbnb(Handle_IGESAppli_LevelFunction* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Empties a level-to-layer-map handle.
    /// </summary>
    internal static unsafe Handle_IGESAppli_LevelToPWBLayerMap* bayl(Handle_IGESAppli_LevelToPWBLayerMap* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Assignment for level-to-layer-map handles through cwno.
    /// </summary>
    internal static unsafe Handle_IGESAppli_LevelToPWBLayerMap* bbnm(Handle_IGESAppli_LevelToPWBLayerMap* a, Handle_IGESAppli_LevelToPWBLayerMap* aHandle) {
        Handle_IGESAppli_LevelToPWBLayerMap *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    internal static unsafe void* bbnn(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bbno(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe void bbnp(Handle_IGESAppli_LevelToPWBLayerMap* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Empties a line-widening handle.
    /// </summary>
    internal static unsafe Handle_IGESAppli_LineWidening* baza(Handle_IGESAppli_LineWidening* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Line-widening assignment. anOldPtr is the source's pointer.
    /// </summary>
    internal static unsafe Handle_IGESAppli_LineWidening* bboa(Handle_IGESAppli_LineWidening* a, Handle_IGESAppli_LineWidening* aHandle) {
        Handle_IGESAppli_LineWidening *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    internal static unsafe void* bbob(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bboc(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe void bbod(Handle_IGESAppli_LineWidening* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Empties a nodal-constraint handle.
    /// </summary>
    internal static unsafe Handle_IGESAppli_NodalConstraint* bazu(Handle_IGESAppli_NodalConstraint* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Nodal-constraint assignment through cwno, returning the target.
    /// </summary>
    internal static unsafe Handle_IGESAppli_NodalConstraint* bboo(Handle_IGESAppli_NodalConstraint* a, Handle_IGESAppli_NodalConstraint* aHandle) {
        Handle_IGESAppli_NodalConstraint *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    internal static unsafe void* bbop(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bboq(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe void bbor(Handle_IGESAppli_NodalConstraint* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Empties a nodal displacement-and-rotation handle.
    /// </summary>
    internal static unsafe Handle_IGESAppli_NodalDisplAndRot* bbar(Handle_IGESAppli_NodalDisplAndRot* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Assignment for those handles, with the source word captured before cwno.
    /// </summary>
    internal static unsafe Handle_IGESAppli_NodalDisplAndRot* bbpc(Handle_IGESAppli_NodalDisplAndRot* a, Handle_IGESAppli_NodalDisplAndRot* aHandle) {
        Handle_IGESAppli_NodalDisplAndRot *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    internal static unsafe void* bbpd(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bbpe(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe void bbpf(Handle_IGESAppli_NodalDisplAndRot* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Empties a nodal-results handle. bbbk then returns null for it.
    /// </summary>
    internal static unsafe Handle_IGESAppli_NodalResults* bbbj(Handle_IGESAppli_NodalResults* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Nodal-results assignment through cwno.
    /// </summary>
    internal static unsafe Handle_IGESAppli_NodalResults* bbpq(Handle_IGESAppli_NodalResults* a, Handle_IGESAppli_NodalResults* aHandle) {
        Handle_IGESAppli_NodalResults *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    internal static unsafe void* bbpr(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bbps(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe void bbpt(Handle_IGESAppli_NodalResults* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Another size-to-cwns wrapper, paired with bbqf.
    /// </summary>
    internal static unsafe void* bbqe(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bbqf(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    /// <summary>
    /// The no-argument bbcr overload, which zeroes the slot without calling cwnp or cwnq.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PartNumber* bbcr(Handle_IGESAppli_PartNumber* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Part-number assignment: the source pointer is read, then passed with the target to cwno.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PartNumber* bbqq(Handle_IGESAppli_PartNumber* a, Handle_IGESAppli_PartNumber* aHandle) {
        Handle_IGESAppli_PartNumber *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    internal static unsafe void* bbqr(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bbqs(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe void bbqt(Handle_IGESAppli_PartNumber* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// The no-argument bbdg overload, which empties the pin-number handle.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PinNumber* bbdg(Handle_IGESAppli_PinNumber* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Pin-number assignment through cwno.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PinNumber* bbre(Handle_IGESAppli_PinNumber* a, Handle_IGESAppli_PinNumber* aHandle) {
        Handle_IGESAppli_PinNumber *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    internal static unsafe void* bbrf(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bbrg(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe void bbrh(Handle_IGESAppli_PinNumber* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// The no-argument bbdv overload, which zeroes the piping-flow handle.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PipingFlow* bbdv(Handle_IGESAppli_PipingFlow* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Piping-flow assignment. The source handle is not written.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PipingFlow* bbrs(Handle_IGESAppli_PipingFlow* a, Handle_IGESAppli_PipingFlow* aHandle) {
        Handle_IGESAppli_PipingFlow *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    internal static unsafe void* bbrt(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bbru(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe void bbrv(Handle_IGESAppli_PipingFlow* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// The no-argument bbfe overload, which empties the stackup handle.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PWBArtworkStackup* bbfe(Handle_IGESAppli_PWBArtworkStackup* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Stackup assignment through cwno, returning the target.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PWBArtworkStackup* bbsg(Handle_IGESAppli_PWBArtworkStackup* a, Handle_IGESAppli_PWBArtworkStackup* aHandle) {
        Handle_IGESAppli_PWBArtworkStackup *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    internal static unsafe void* bbsh(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bbsi(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    internal static unsafe void bbsj(Handle_IGESAppli_PWBArtworkStackup* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// The no-argument bbft overload, which zeroes the drilled-hole handle's slot.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PWBDrilledHole* bbft(Handle_IGESAppli_PWBDrilledHole* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Drilled-hole assignment, with the source pointer captured before cwno runs.
    /// </summary>
    internal static unsafe Handle_IGESAppli_PWBDrilledHole* bbsu(Handle_IGESAppli_PWBDrilledHole* a, Handle_IGESAppli_PWBDrilledHole* aHandle) {
        Handle_IGESAppli_PWBDrilledHole *ret;
        Standard_Transient* anOldPtr = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, anOldPtr);
        ret = a;
        return ret;
    }
    /// <summary>
    /// Size-to-cwns wrapper, paired with bbsw.
    /// </summary>
    internal static unsafe void* bbsv(ulong theSize) {
        void* _r1 = cwns(theSize);
        return _r1;
    }
    internal static unsafe void bbsw(void* theAddress) {
        cwnt(theAddress);
        return;
    }
    /// <summary>
    /// Passes the drilled-hole handle to cwnq, like the other one-argument cwnq methods.
    /// </summary>
    internal static unsafe void bbsx(Handle_IGESAppli_PWBDrilledHole* a) {
        cwnq((Handle_Standard_Transient*)a);
    }
}
