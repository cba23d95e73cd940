internal partial class Module1 {
    /// <summary>
    /// Reads the first eight bytes of the handle as the object address and returns it with no
    /// check, so a handle whose slot holds zero yields a null pointer. The same read is used by
    /// every Get accessor below, so they all assume a handle holds a 64-bit address at offset zero.
    /// </summary>
    internal static unsafe Graphic3d_TextureRoot* GetTextureRoot(Handle_Graphic3d_TextureRoot* self) {
        Graphic3d_TextureRoot* result = (Graphic3d_TextureRoot*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Copy-initialises one handle from another: the address stored in aHandle is copied into
    /// self's slot before wps runs, so both handles then refer to the same object.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Graphic3d_TransformError* InitTransformErrorHandle(Handle_Graphic3d_TransformError* self, Handle_Graphic3d_TransformError* aHandle) {
        *(long*)self = *(long*)aHandle;
        // wps receives the handle only after its slot holds the new address; running it before the
        // write would hand wps whatever was in the uninitialised slot.
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Builds a handle around a raw object pointer rather than another handle, storing the pointer
    /// itself in the slot and then calling wps. Returning self lets a caller use the result
    /// directly as the constructed handle.
    /// </summary>
    internal static unsafe Handle_Graphic3d_TransformError* InitTransformErrorHandle(Handle_Graphic3d_TransformError* self, Graphic3d_TransformError* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Same eight-byte read as GetTextureRoot; nothing here touches wps or wpt, so the returned
    /// pointer does not change whatever those routines track for the handle.
    /// </summary>
    internal static unsafe Graphic3d_TransformError* GetTransformError(Handle_Graphic3d_TransformError* self) {
        Graphic3d_TransformError* result = (Graphic3d_TransformError*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Tear-down counterpart of the two Init overloads above: the same handle memory is
    /// reinterpreted as the common transient handle and passed to wpt, so each handle built with an
    /// Init should reach this exactly once.
    /// </summary>
    internal static unsafe void DestroyTransformErrorHandle(Handle_Graphic3d_TransformError* self) {
        wpt((Handle_Standard_Transient*)self);
    }
    /// <summary>
    /// Follows the TransformError pattern: copy the eight-byte address out of aHandle, then call
    /// wps on self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Graphic3d_VectorError* InitVectorErrorHandle(Handle_Graphic3d_VectorError* self, Handle_Graphic3d_VectorError* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Raw-pointer overload for VectorError handles; a null anItem leaves a zero slot, which is
    /// still passed to wps.
    /// </summary>
    internal static unsafe Handle_Graphic3d_VectorError* InitVectorErrorHandle(Handle_Graphic3d_VectorError* self, Graphic3d_VectorError* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// No validation of the slot, so the result is only as good as the last Init or Assign on this
    /// handle.
    /// </summary>
    internal static unsafe Graphic3d_VectorError* GetVectorError(Handle_Graphic3d_VectorError* self) {
        Graphic3d_VectorError* result = (Graphic3d_VectorError*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Pairs with the two InitVectorErrorHandle overloads; wpt is given the handle, not the object.
    /// </summary>
    internal static unsafe void DestroyVectorErrorHandle(Handle_Graphic3d_VectorError* self) {
        wpt((Handle_Standard_Transient*)self);
    }
    /// <summary>
    /// Unlike the handle destroyers, this receives the object itself and hands it to wrd after
    /// casting it to Standard_Transient, so it must not be given a handle.
    /// </summary>
    internal static unsafe void DestroyViewAffinity(Graphic3d_ViewAffinity* self) {
        wrd((Standard_Transient*)self);
    }
    /// <summary>
    /// Wraps an existing ViewAffinity object; the pointer is written first and wps runs afterwards,
    /// as in every other raw-pointer Init here.
    /// </summary>
    internal static unsafe Handle_Graphic3d_ViewAffinity* InitViewAffinityHandle(Handle_Graphic3d_ViewAffinity* self, Graphic3d_ViewAffinity* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Returns the address held in the handle's first eight bytes without checking it for zero.
    /// </summary>
    internal static unsafe Graphic3d_ViewAffinity* GetViewAffinity(Handle_Graphic3d_ViewAffinity* self) {
        Graphic3d_ViewAffinity* result = (Graphic3d_ViewAffinity*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Only the raw-pointer constructor exists here for PixMap handles; it writes the pointer and
    /// then calls wps on the handle.
    /// </summary>
    internal static unsafe Handle_Image_PixMap* InitPixMapHandle(Handle_Image_PixMap* self, Image_PixMap* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Copy form for AlienPixMap handles: both handles end up holding the same object address.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Image_AlienPixMap* InitAlienPixMapHandle(Handle_Image_AlienPixMap* self, Handle_Image_AlienPixMap* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Raw-pointer form; the handle's previous contents are overwritten without being passed to wpt
    /// first, so self must be fresh, unconstructed memory.
    /// </summary>
    internal static unsafe Handle_Image_AlienPixMap* InitAlienPixMapHandle(Handle_Image_AlienPixMap* self, Image_AlienPixMap* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Reads back the AlienPixMap address stored by either Init overload.
    /// </summary>
    internal static unsafe Image_AlienPixMap* GetAlienPixMap(Handle_Image_AlienPixMap* self) {
        Image_AlienPixMap* result = (Image_AlienPixMap*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Derives a capacity as one eighth of the increment, rounded toward zero, with a floor of one.
    /// For 20 the quotient is 2 and the result is 2; for 64 it is 8.
    /// </summary>
    internal static int GetCapacity(int theIncrement) {
        int quotient = theIncrement / 8;
        int capacity;
        // Any quotient below one becomes 1: for 7 the division gives 0, for 0 it gives 0 and for
        // -9 it gives -1, and all three return 1, so the result is never zero or negative.
        if (quotient >= 1) {
            capacity = quotient;
        } else {
            capacity = 1;
        }
        int result = capacity;
        return result;
    }
    /// <summary>
    /// Sets up an iterator over a base vector in place by handing the iterator memory, the vector
    /// and theToEnd to ykg, then returns the same iterator pointer for chaining.
    /// </summary>
    internal static unsafe NCollection_BaseVector.Iterator* InitBaseVectorIterator(NCollection_BaseVector.Iterator* self, NCollection_BaseVector* theVector, uint theToEnd) {
        ykg(self, theVector, theToEnd);
        return self;
    }
    /// <summary>
    /// Forwards the map to ykh; the map's own memory is not passed to wpv here, so storage
    /// allocated for it must be released separately.
    /// </summary>
    internal static unsafe void DestroyMapOfInteger(TColStd_MapOfInteger* self) {
        ykh(self);
    }
    /// <summary>
    /// Copy-initialises an Image_Diff handle: the address is copied across and wps then runs on the
    /// new handle.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Image_Diff* InitImageDiffHandle(Handle_Image_Diff* self, Handle_Image_Diff* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Raw-pointer overload; self's old slot value is overwritten before wps runs, so it is meant
    /// for handle memory that has not been constructed yet.
    /// </summary>
    internal static unsafe Handle_Image_Diff* InitImageDiffHandle(Handle_Image_Diff* self, Image_Diff* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Returns the Image_Diff address held at offset zero of the handle.
    /// </summary>
    internal static unsafe Image_Diff* GetImageDiff(Handle_Image_Diff* self) {
        Image_Diff* result = (Image_Diff*)*(long*)self;
        return result;
    }
    internal static unsafe void DestroyBaseVector(NCollection_BaseVector* self) {
        wpt((Handle_Standard_Transient*)self);
    }
    /// <summary>
    /// Reinterprets both the iterator and the vector as the base vector types and hands them to
    /// ykg, the same routine InitBaseVectorIterator uses, with the same theToEnd flag.
    /// </summary>
    internal static unsafe mk.Iterator* InitVectorIterator(mk.Iterator* self, mk* theVector, uint theToEnd) {
        ykg((NCollection_BaseVector.Iterator*)self, (NCollection_BaseVector*)theVector, theToEnd);
        return self;
    }
    /// <summary>
    /// The iterator memory is reinterpreted as a base vector iterator before rig receives it, so it
    /// must have been set up by InitVectorIterator.
    /// </summary>
    internal static unsafe void DestroyVectorIterator(mk.Iterator* self) {
        rig((NCollection_BaseVector.Iterator*)self);
    }
    /// <summary>
    /// Generic release path: every Free helper in this class, and the freeing branch of
    /// DeleteArray1OfSequenceOfInteger, pass their address to the same wpv routine.
    /// </summary>
    internal static unsafe void FreeMemory(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Allocation goes through wpu with the requested byte count; the returned address comes back
    /// unchecked, so callers must handle whatever wpu returns on failure.
    /// </summary>
    internal static unsafe void* AllocateSequenceOfInteger(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    /// <summary>
    /// Counterpart to AllocateSequenceOfInteger; since both sides use wpu and wpv, memory must come
    /// from wpu for this to be used on it.
    /// </summary>
    internal static unsafe void FreeSequenceOfInteger(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Forwards the sequence to ykv; the sequence's own storage is not released here, which is the
    /// job of FreeSequenceOfInteger.
    /// </summary>
    internal static unsafe void DestroySequenceOfInteger(TColStd_SequenceOfInteger* self) {
        ykv(self);
    }
    /// <summary>
    /// Returns whatever wsc returns rather than self, so callers that chain assignments should use
    /// the returned pointer.
    /// </summary>
    internal static unsafe TColStd_SequenceOfInteger* AssignSequenceOfInteger(TColStd_SequenceOfInteger* self, TColStd_SequenceOfInteger* Other) {
        TColStd_SequenceOfInteger* result = wsc(self, Other);
        return result;
    }
    /// <summary>
    /// The sequence is treated as a TCollection_BaseSequence for initialisation by wqu, so the call
    /// relies on the sequence beginning with that base layout; self is returned unchanged.
    /// </summary>
    internal static unsafe TColStd_SequenceOfInteger* InitSequenceOfInteger(TColStd_SequenceOfInteger* self) {
        wqu((TCollection_BaseSequence*)self);
        return self;
    }
    /// <summary>
    /// Raw storage for an array of integer sequences, taken from wpu by byte count.
    /// </summary>
    internal static unsafe void* AllocateArray1OfSequenceOfInteger(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    /// <summary>
    /// Releases storage from AllocateArray1OfSequenceOfInteger through wpv; the array should be
    /// passed to DestroyArray1OfSequenceOfInteger first.
    /// </summary>
    internal static unsafe void FreeArray1OfSequenceOfInteger(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Both this method and DeleteArray1OfSequenceOfInteger reach rln, so an array must not go
    /// through both, or rln would run twice on it.
    /// </summary>
    internal static unsafe void DestroyArray1OfSequenceOfInteger(MeshVS_Array1OfSequenceOfInteger* self) {
        rln(self);
    }
    /// <summary>
    /// Reads the first four bytes of the array object as an int; nothing else in the struct is
    /// consulted.
    /// </summary>
    internal static unsafe int GetArrayLowerBound(MeshVS_Array1OfSequenceOfInteger* self) {
        int result = *(int*)self;
        return result;
    }
    /// <summary>
    /// Combines destruction with optional release, controlled by bit 0 of theFlags: 1 or 3 destroy
    /// and free, while 0 or 2 only destroy.
    /// </summary>
    internal static unsafe void* DeleteArray1OfSequenceOfInteger(MeshVS_Array1OfSequenceOfInteger* self, uint theFlags) {
        rln(self);
        // Only the lowest bit is tested, so other bits in theFlags have no effect on whether wpv
        // is called.
        if ((theFlags & 1u) != 0u) {
            wpv((void*)self);
        }
        // The address is returned even when it has just been passed to wpv, in which case it must
        // only be compared, never dereferenced.
        void* result = (void*)self;
        return result;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe MeshVS_Buffer* AssignBuffer(MeshVS_Buffer* self, MeshVS_Buffer* theOther) {
        return self;
    }
    /// <summary>
    /// Buffer storage comes from wpu like every other Allocate helper in this class.
    /// </summary>
    internal static unsafe void* AllocateBuffer(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    /// <summary>
    /// Releases buffer storage through wpv.
    /// </summary>
    internal static unsafe void FreeBuffer(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Copy form for the colour-map node handle; self receives aHandle's address and then goes to
    /// wps.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfColorMapOfInteger* InitColorMapOfIntegerNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfColorMapOfInteger* self, Handle_MeshVS_DataMapNodeOfDataMapOfColorMapOfInteger* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Each data-map type below is torn down by its own routine, called with the map and the
    /// constant 1; the map's memory itself is freed separately through the matching Free helper.
    /// </summary>
    internal static unsafe void DestroyDataMapOfColorMapOfInteger(MeshVS_DataMapOfColorMapOfInteger* self) {
        ylc(self, 1);
    }
    /// <summary>
    /// Allocation for the colour-keyed map object itself, by byte count through wpu.
    /// </summary>
    internal static unsafe void* AllocateDataMapOfColorMapOfInteger(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    /// <summary>
    /// Releases map storage obtained from AllocateDataMapOfColorMapOfInteger;
    /// DestroyDataMapOfColorMapOfInteger should run before this.
    /// </summary>
    internal static unsafe void FreeDataMapOfColorMapOfInteger(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Copies an HArray1 handle: aHandle's stored address goes into self, then wps runs on self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_HArray1OfSequenceOfInteger* InitHArray1Handle(Handle_MeshVS_HArray1OfSequenceOfInteger* self, Handle_MeshVS_HArray1OfSequenceOfInteger* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Copy form for nodes of the HArray1-valued map, following the same write-then-wps order.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfHArray1OfSequenceOfInteger* InitHArray1OfSequenceOfIntegerNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfHArray1OfSequenceOfInteger* self, Handle_MeshVS_DataMapNodeOfDataMapOfHArray1OfSequenceOfInteger* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Tears down the integer-keyed HArray1 map through ylh; its storage is released by
    /// FreeDataMapOfHArray1OfSequenceOfInteger.
    /// </summary>
    internal static unsafe void DestroyDataMapOfHArray1OfSequenceOfInteger(MeshVS_DataMapOfHArray1OfSequenceOfInteger* self) {
        ylh(self, 1);
    }
    /// <summary>
    /// Storage for the HArray1-valued map, obtained from wpu.
    /// </summary>
    internal static unsafe void* AllocateDataMapOfHArray1OfSequenceOfInteger(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeDataMapOfHArray1OfSequenceOfInteger(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Handles built by either InitHArray1Handle overload end here; wpt receives the handle, not
    /// the array.
    /// </summary>
    internal static unsafe void DestroyHArray1Handle(Handle_MeshVS_HArray1OfSequenceOfInteger* self) {
        wpt((Handle_Standard_Transient*)self);
    }
    /// <summary>
    /// Copy form for nodes of the integer-to-string map; self takes aHandle's address and is passed
    /// to wps.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerAsciiString* InitIntegerAsciiStringNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerAsciiString* self, Handle_MeshVS_DataMapNodeOfDataMapOfIntegerAsciiString* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Tear-down for the integer-to-string map through ylm.
    /// </summary>
    internal static unsafe void DestroyDataMapOfIntegerAsciiString(MeshVS_DataMapOfIntegerAsciiString* self) {
        ylm(self, 1);
    }
    internal static unsafe void* AllocateDataMapOfIntegerAsciiString(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeDataMapOfIntegerAsciiString(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Copy form for nodes of the integer-to-boolean map.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerBoolean* InitIntegerBooleanNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerBoolean* self, Handle_MeshVS_DataMapNodeOfDataMapOfIntegerBoolean* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Tear-down for the integer-to-boolean map through ylr.
    /// </summary>
    internal static unsafe void DestroyDataMapOfIntegerBoolean(MeshVS_DataMapOfIntegerBoolean* self) {
        ylr(self, 1);
    }
    internal static unsafe void* AllocateDataMapOfIntegerBoolean(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeDataMapOfIntegerBoolean(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Copy form for nodes of the integer-to-colour map.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerColor* InitIntegerColorNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerColor* self, Handle_MeshVS_DataMapNodeOfDataMapOfIntegerColor* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Tear-down for the integer-to-colour map through yls.
    /// </summary>
    internal static unsafe void DestroyDataMapOfIntegerColor(MeshVS_DataMapOfIntegerColor* self) {
        yls(self, 1);
    }
    internal static unsafe void* AllocateDataMapOfIntegerColor(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeDataMapOfIntegerColor(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Copy form for nodes of the integer-to-material map.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerMaterial* InitIntegerMaterialNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerMaterial* self, Handle_MeshVS_DataMapNodeOfDataMapOfIntegerMaterial* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Tear-down for the integer-to-material map through ymb.
    /// </summary>
    internal static unsafe void DestroyDataMapOfIntegerMaterial(MeshVS_DataMapOfIntegerMaterial* self) {
        ymb(self, 1);
    }
    internal static unsafe void* AllocateDataMapOfIntegerMaterial(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeDataMapOfIntegerMaterial(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Copies a mesh entity owner handle; both handles then hold the same owner address.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_MeshEntityOwner* InitMeshEntityOwnerHandle(Handle_MeshVS_MeshEntityOwner* self, Handle_MeshVS_MeshEntityOwner* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Copy form for nodes of the integer-to-entity-owner map.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerMeshEntityOwner* InitIntegerMeshEntityOwnerNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerMeshEntityOwner* self, Handle_MeshVS_DataMapNodeOfDataMapOfIntegerMeshEntityOwner* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Tear-down for the integer-to-entity-owner map through ymc.
    /// </summary>
    internal static unsafe void DestroyDataMapOfIntegerMeshEntityOwner(MeshVS_DataMapOfIntegerMeshEntityOwner* self) {
        ymc(self, 1);
    }
    internal static unsafe void* AllocateDataMapOfIntegerMeshEntityOwner(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeDataMapOfIntegerMeshEntityOwner(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Releases a mesh entity owner handle through wpt; this applies to handles made by the copy
    /// overload, the null overload and AssignMeshEntityOwnerHandle.
    /// </summary>
    internal static unsafe void DestroyMeshEntityOwnerHandle(Handle_MeshVS_MeshEntityOwner* self) {
        wpt((Handle_Standard_Transient*)self);
    }
    /// <summary>
    /// Copy form for nodes of the integer-to-owner map.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerOwner* InitIntegerOwnerNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerOwner* self, Handle_MeshVS_DataMapNodeOfDataMapOfIntegerOwner* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Tear-down for the integer-to-owner map through ymh.
    /// </summary>
    internal static unsafe void DestroyDataMapOfIntegerOwner(MeshVS_DataMapOfIntegerOwner* self) {
        ymh(self, 1);
    }
    internal static unsafe void* AllocateDataMapOfIntegerOwner(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeDataMapOfIntegerOwner(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Copy form for nodes of the integer-to-two-colours map.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerTwoColors* InitIntegerTwoColorsNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerTwoColors* self, Handle_MeshVS_DataMapNodeOfDataMapOfIntegerTwoColors* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Tear-down for the integer-to-two-colours map through ymp.
    /// </summary>
    internal static unsafe void DestroyDataMapOfIntegerTwoColors(MeshVS_DataMapOfIntegerTwoColors* self) {
        ymp(self, 1);
    }
    internal static unsafe void* AllocateDataMapOfIntegerTwoColors(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeDataMapOfIntegerTwoColors(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// General-purpose block allocation, with the same wpu path as the typed allocators.
    /// </summary>
    internal static unsafe void* AllocateBlock(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    /// <summary>
    /// Releases a block through wpv; because all allocators share wpu, the typed Free helpers would
    /// release it in the same way.
    /// </summary>
    internal static unsafe void FreeBlock(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Copy form for nodes of the integer-to-vector map.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerVector* InitIntegerVectorNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerVector* self, Handle_MeshVS_DataMapNodeOfDataMapOfIntegerVector* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Tear-down for the integer-to-vector map through ymu.
    /// </summary>
    internal static unsafe void DestroyDataMapOfIntegerVector(MeshVS_DataMapOfIntegerVector* self) {
        ymu(self, 1);
    }
    internal static unsafe void* AllocateDataMapOfIntegerVector(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeDataMapOfIntegerVector(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Copy form for nodes of the two-colours-keyed map.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfTwoColorsMapOfInteger* InitTwoColorsMapOfIntegerNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfTwoColorsMapOfInteger* self, Handle_MeshVS_DataMapNodeOfDataMapOfTwoColorsMapOfInteger* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Tear-down for the two-colours-keyed map through ymv.
    /// </summary>
    internal static unsafe void DestroyDataMapOfTwoColorsMapOfInteger(MeshVS_DataMapOfTwoColorsMapOfInteger* self) {
        ymv(self, 1);
    }
    internal static unsafe void* AllocateDataMapOfTwoColorsMapOfInteger(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeDataMapOfTwoColorsMapOfInteger(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Like AssignSequenceOfInteger, this returns the result of ymz, not self.
    /// </summary>
    internal static unsafe TColStd_MapOfInteger* AssignMapOfInteger(TColStd_MapOfInteger* self, TColStd_MapOfInteger* Other) {
        TColStd_MapOfInteger* result = ymz(self, Other);
        return result;
    }
    /// <summary>
    /// Raw-pointer form for colour-map nodes: the node address is stored directly, then wps runs on
    /// the handle.
    /// </summary>
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfColorMapOfInteger* InitColorMapOfIntegerNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfColorMapOfInteger* self, MeshVS_DataMapNodeOfDataMapOfColorMapOfInteger* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Reads back the node address; a handle made from a null node gives a null pointer.
    /// </summary>
    internal static unsafe MeshVS_DataMapNodeOfDataMapOfColorMapOfInteger* GetColorMapOfIntegerNode(Handle_MeshVS_DataMapNodeOfDataMapOfColorMapOfInteger* self) {
        MeshVS_DataMapNodeOfDataMapOfColorMapOfInteger* result = (MeshVS_DataMapNodeOfDataMapOfColorMapOfInteger*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Default-constructs an empty HArray1 handle by zeroing its slot. wps is not called because
    /// there is no object, and any later Get on this handle would return null.
    /// </summary>
    internal static unsafe Handle_MeshVS_HArray1OfSequenceOfInteger* InitHArray1Handle(Handle_MeshVS_HArray1OfSequenceOfInteger* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Assignment reads the address out of aHandle and leaves the update of self to wpr; self's
    /// slot is not written directly here, unlike in the copy Init.
    /// </summary>
    internal static unsafe Handle_MeshVS_HArray1OfSequenceOfInteger* AssignHArray1Handle(Handle_MeshVS_HArray1OfSequenceOfInteger* self, Handle_MeshVS_HArray1OfSequenceOfInteger* aHandle) {
        Handle_MeshVS_HArray1OfSequenceOfInteger* result;
        // Reading aHandle's address before calling wpr means the value given to wpr does not
        // depend on anything wpr later does to self.
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        // Returning self after wpr lets assignments chain, as in a = b = c.
        wpr((Handle_Standard_Transient*)self, item);
        result = self;
        return result;
    }
    /// <summary>
    /// Raw-pointer form for HArray1 map nodes, in the same write-then-wps order.
    /// </summary>
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfHArray1OfSequenceOfInteger* InitHArray1OfSequenceOfIntegerNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfHArray1OfSequenceOfInteger* self, MeshVS_DataMapNodeOfDataMapOfHArray1OfSequenceOfInteger* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Returns the HArray1 map node held in the handle, with no null check.
    /// </summary>
    internal static unsafe MeshVS_DataMapNodeOfDataMapOfHArray1OfSequenceOfInteger* GetHArray1OfSequenceOfIntegerNode(Handle_MeshVS_DataMapNodeOfDataMapOfHArray1OfSequenceOfInteger* self) {
        MeshVS_DataMapNodeOfDataMapOfHArray1OfSequenceOfInteger* result = (MeshVS_DataMapNodeOfDataMapOfHArray1OfSequenceOfInteger*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Raw-pointer form for integer-to-string nodes.
    /// </summary>
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerAsciiString* InitIntegerAsciiStringNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerAsciiString* self, MeshVS_DataMapNodeOfDataMapOfIntegerAsciiString* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Reads back the integer-to-string node address.
    /// </summary>
    internal static unsafe MeshVS_DataMapNodeOfDataMapOfIntegerAsciiString* GetIntegerAsciiStringNode(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerAsciiString* self) {
        MeshVS_DataMapNodeOfDataMapOfIntegerAsciiString* result = (MeshVS_DataMapNodeOfDataMapOfIntegerAsciiString*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Raw-pointer form for integer-to-boolean nodes.
    /// </summary>
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerBoolean* InitIntegerBooleanNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerBoolean* self, MeshVS_DataMapNodeOfDataMapOfIntegerBoolean* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Reads back the integer-to-boolean node address.
    /// </summary>
    internal static unsafe MeshVS_DataMapNodeOfDataMapOfIntegerBoolean* GetIntegerBooleanNode(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerBoolean* self) {
        MeshVS_DataMapNodeOfDataMapOfIntegerBoolean* result = (MeshVS_DataMapNodeOfDataMapOfIntegerBoolean*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Takes the node itself and calls wrd, mirroring DestroyViewAffinity; it must not be given the
    /// node's handle.
    /// </summary>
    internal static unsafe void DestroyIntegerBooleanNode(MeshVS_DataMapNodeOfDataMapOfIntegerBoolean* self) {
        wrd((Standard_Transient*)self);
    }
    /// <summary>
    /// Raw-pointer form for integer-to-colour nodes.
    /// </summary>
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerColor* InitIntegerColorNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerColor* self, MeshVS_DataMapNodeOfDataMapOfIntegerColor* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Reads back the integer-to-colour node address.
    /// </summary>
    internal static unsafe MeshVS_DataMapNodeOfDataMapOfIntegerColor* GetIntegerColorNode(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerColor* self) {
        MeshVS_DataMapNodeOfDataMapOfIntegerColor* result = (MeshVS_DataMapNodeOfDataMapOfIntegerColor*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Node-level tear-down through wrd, as for the boolean and vector nodes.
    /// </summary>
    internal static unsafe void DestroyIntegerColorNode(MeshVS_DataMapNodeOfDataMapOfIntegerColor* self) {
        wrd((Standard_Transient*)self);
    }
    /// <summary>
    /// Raw-pointer form for integer-to-material nodes.
    /// </summary>
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerMaterial* InitIntegerMaterialNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerMaterial* self, MeshVS_DataMapNodeOfDataMapOfIntegerMaterial* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Reads back the integer-to-material node address.
    /// </summary>
    internal static unsafe MeshVS_DataMapNodeOfDataMapOfIntegerMaterial* GetIntegerMaterialNode(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerMaterial* self) {
        MeshVS_DataMapNodeOfDataMapOfIntegerMaterial* result = (MeshVS_DataMapNodeOfDataMapOfIntegerMaterial*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Empty mesh entity owner handle: the zeroed slot is the only state, and wps is skipped.
    /// </summary>
    internal static unsafe Handle_MeshVS_MeshEntityOwner* InitMeshEntityOwnerHandle(Handle_MeshVS_MeshEntityOwner* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Same read-then-wpr sequence as AssignHArray1Handle; aHandle's address is taken first, and
    /// self is returned for chaining.
    /// </summary>
    internal static unsafe Handle_MeshVS_MeshEntityOwner* AssignMeshEntityOwnerHandle(Handle_MeshVS_MeshEntityOwner* self, Handle_MeshVS_MeshEntityOwner* aHandle) {
        Handle_MeshVS_MeshEntityOwner* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        wpr((Handle_Standard_Transient*)self, item);
        result = self;
        return result;
    }
    /// <summary>
    /// Raw-pointer form for integer-to-entity-owner nodes.
    /// </summary>
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerMeshEntityOwner* InitIntegerMeshEntityOwnerNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerMeshEntityOwner* self, MeshVS_DataMapNodeOfDataMapOfIntegerMeshEntityOwner* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Reads back the integer-to-entity-owner node address.
    /// </summary>
    internal static unsafe MeshVS_DataMapNodeOfDataMapOfIntegerMeshEntityOwner* GetIntegerMeshEntityOwnerNode(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerMeshEntityOwner* self) {
        MeshVS_DataMapNodeOfDataMapOfIntegerMeshEntityOwner* result = (MeshVS_DataMapNodeOfDataMapOfIntegerMeshEntityOwner*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Raw-pointer form for integer-to-owner nodes.
    /// </summary>
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerOwner* InitIntegerOwnerNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerOwner* self, MeshVS_DataMapNodeOfDataMapOfIntegerOwner* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Reads back the integer-to-owner node address.
    /// </summary>
    internal static unsafe MeshVS_DataMapNodeOfDataMapOfIntegerOwner* GetIntegerOwnerNode(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerOwner* self) {
        MeshVS_DataMapNodeOfDataMapOfIntegerOwner* result = (MeshVS_DataMapNodeOfDataMapOfIntegerOwner*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Raw-pointer form for integer-to-two-colours nodes.
    /// </summary>
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerTwoColors* InitIntegerTwoColorsNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerTwoColors* self, MeshVS_DataMapNodeOfDataMapOfIntegerTwoColors* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Reads back the integer-to-two-colours node address.
    /// </summary>
    internal static unsafe MeshVS_DataMapNodeOfDataMapOfIntegerTwoColors* GetIntegerTwoColorsNode(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerTwoColors* self) {
        MeshVS_DataMapNodeOfDataMapOfIntegerTwoColors* result = (MeshVS_DataMapNodeOfDataMapOfIntegerTwoColors*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Node-level tear-down through wrd; the node's memory itself would go through
    /// FreeIntegerTwoColorsNode.
    /// </summary>
    internal static unsafe void DestroyIntegerTwoColorsNode(MeshVS_DataMapNodeOfDataMapOfIntegerTwoColors* self) {
        wrd((Standard_Transient*)self);
    }
    /// <summary>
    /// Raw-pointer form for integer-to-vector nodes.
    /// </summary>
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfIntegerVector* InitIntegerVectorNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerVector* self, MeshVS_DataMapNodeOfDataMapOfIntegerVector* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Reads back the integer-to-vector node address.
    /// </summary>
    internal static unsafe MeshVS_DataMapNodeOfDataMapOfIntegerVector* GetIntegerVectorNode(Handle_MeshVS_DataMapNodeOfDataMapOfIntegerVector* self) {
        MeshVS_DataMapNodeOfDataMapOfIntegerVector* result = (MeshVS_DataMapNodeOfDataMapOfIntegerVector*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Node-level tear-down through wrd, matching the other node destroyers.
    /// </summary>
    internal static unsafe void DestroyIntegerVectorNode(MeshVS_DataMapNodeOfDataMapOfIntegerVector* self) {
        wrd((Standard_Transient*)self);
    }
    /// <summary>
    /// Raw-pointer form for two-colours-keyed map nodes.
    /// </summary>
    internal static unsafe Handle_MeshVS_DataMapNodeOfDataMapOfTwoColorsMapOfInteger* InitTwoColorsMapOfIntegerNodeHandle(Handle_MeshVS_DataMapNodeOfDataMapOfTwoColorsMapOfInteger* self, MeshVS_DataMapNodeOfDataMapOfTwoColorsMapOfInteger* anItem) {
        *(long*)self = (long)anItem;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Reads back the two-colours-keyed node address.
    /// </summary>
    internal static unsafe MeshVS_DataMapNodeOfDataMapOfTwoColorsMapOfInteger* GetTwoColorsMapOfIntegerNode(Handle_MeshVS_DataMapNodeOfDataMapOfTwoColorsMapOfInteger* self) {
        MeshVS_DataMapNodeOfDataMapOfTwoColorsMapOfInteger* result = (MeshVS_DataMapNodeOfDataMapOfTwoColorsMapOfInteger*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Node-sized storage for the colour-keyed map, taken from wpu.
    /// </summary>
    internal static unsafe void* AllocateColorMapOfIntegerNode(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeColorMapOfIntegerNode(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Lookup by colour: the key is passed by address to ynh, and whatever pointer ynh returns is
    /// handed back unchanged, with no check for a missing key.
    /// </summary>
    internal static unsafe TColStd_MapOfInteger* FindInColorMapOfInteger(MeshVS_DataMapOfColorMapOfInteger* self, Quantity_Color* K) {
        TColStd_MapOfInteger* result = ynh(self, K);
        return result;
    }
    /// <summary>
    /// Node-sized storage for the HArray1-valued map.
    /// </summary>
    internal static unsafe void* AllocateHArray1OfSequenceOfIntegerNode(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeHArray1OfSequenceOfIntegerNode(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// The integer key is passed by address to ynr; the result is a pointer to a handle, not a copy
    /// of one, so the caller does not own a new handle and need not pass it to
    /// DestroyHArray1Handle.
    /// </summary>
    internal static unsafe Handle_MeshVS_HArray1OfSequenceOfInteger* FindInHArray1OfSequenceOfInteger(MeshVS_DataMapOfHArray1OfSequenceOfInteger* self, int* K) {
        Handle_MeshVS_HArray1OfSequenceOfInteger* result = ynr(self, K);
        return result;
    }
    /// <summary>
    /// Node-sized storage for the integer-to-string map.
    /// </summary>
    internal static unsafe void* AllocateIntegerAsciiStringNode(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeIntegerAsciiStringNode(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Lookup by integer key; the string pointer comes straight from yob.
    /// </summary>
    internal static unsafe TCollection_AsciiString* FindInIntegerAsciiString(MeshVS_DataMapOfIntegerAsciiString* self, int* K) {
        TCollection_AsciiString* result = yob(self, K);
        return result;
    }
    /// <summary>
    /// Node-sized storage for the integer-to-boolean map.
    /// </summary>
    internal static unsafe void* AllocateIntegerBooleanNode(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeIntegerBooleanNode(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Booleans in this map are exposed as 32-bit unsigned values, so the caller reads zero or
    /// non-zero through the returned uint pointer.
    /// </summary>
    internal static unsafe uint* FindInIntegerBoolean(MeshVS_DataMapOfIntegerBoolean* self, int* K) {
        uint* result = yol(self, K);
        return result;
    }
    /// <summary>
    /// Node-sized storage for the integer-to-colour map.
    /// </summary>
    internal static unsafe void* AllocateIntegerColorNode(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeIntegerColorNode(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Lookup by integer key through yov, returning the colour pointer as given.
    /// </summary>
    internal static unsafe Quantity_Color* FindInIntegerColor(MeshVS_DataMapOfIntegerColor* self, int* K) {
        Quantity_Color* result = yov(self, K);
        return result;
    }
    /// <summary>
    /// Node-sized storage for the integer-to-material map.
    /// </summary>
    internal static unsafe void* AllocateIntegerMaterialNode(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeIntegerMaterialNode(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Lookup by integer key through ypf, returning the material pointer as given.
    /// </summary>
    internal static unsafe Graphic3d_MaterialAspect* FindInIntegerMaterial(MeshVS_DataMapOfIntegerMaterial* self, int* K) {
        Graphic3d_MaterialAspect* result = ypf(self, K);
        return result;
    }
    /// <summary>
    /// Node-sized storage for the integer-to-entity-owner map.
    /// </summary>
    internal static unsafe void* AllocateIntegerMeshEntityOwnerNode(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeIntegerMeshEntityOwnerNode(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Returns a pointer to the stored handle from ypp; read the owner through it, or copy it with
    /// InitMeshEntityOwnerHandle to keep a separate handle.
    /// </summary>
    internal static unsafe Handle_MeshVS_MeshEntityOwner* FindInIntegerMeshEntityOwner(MeshVS_DataMapOfIntegerMeshEntityOwner* self, int* K) {
        Handle_MeshVS_MeshEntityOwner* result = ypp(self, K);
        return result;
    }
    /// <summary>
    /// Node-sized storage for the integer-to-owner map.
    /// </summary>
    internal static unsafe void* AllocateIntegerOwnerNode(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeIntegerOwnerNode(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Lookup by integer key through ypz; the value type is a SelectMgr entity owner handle, not a
    /// MeshVS one.
    /// </summary>
    internal static unsafe Handle_SelectMgr_EntityOwner* FindInIntegerOwner(MeshVS_DataMapOfIntegerOwner* self, int* K) {
        Handle_SelectMgr_EntityOwner* result = ypz(self, K);
        return result;
    }
    /// <summary>
    /// Node-sized storage for the integer-to-two-colours map; no typed lookup for this map appears
    /// here.
    /// </summary>
    internal static unsafe void* AllocateIntegerTwoColorsNode(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeIntegerTwoColorsNode(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Node-sized storage for the integer-to-vector map.
    /// </summary>
    internal static unsafe void* AllocateIntegerVectorNode(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    internal static unsafe void FreeIntegerVectorNode(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Lookup by integer key through yqq, returning the vector pointer as given.
    /// </summary>
    internal static unsafe gp_Vec* FindInIntegerVector(MeshVS_DataMapOfIntegerVector* self, int* K) {
        gp_Vec* result = yqq(self, K);
        return result;
    }
    /// <summary>
    /// Node-sized storage for the two-colours-keyed map.
    /// </summary>
    internal static unsafe void* AllocateTwoColorsMapOfIntegerNode(ulong theSize) {
        void* address = wpu(theSize);
        return address;
    }
    /// <summary>
    /// Releases two-colours-keyed node storage through wpv.
    /// </summary>
    internal static unsafe void FreeTwoColorsMapOfIntegerNode(void* theAddress) {
        wpv(theAddress);
    }
    /// <summary>
    /// Copy form for presentation builder handles: the address is copied, then wps runs on self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_PrsBuilder* InitPrsBuilderHandle(Handle_MeshVS_PrsBuilder* self, Handle_MeshVS_PrsBuilder* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Empty data source handle: the slot is zeroed and wps is skipped, matching the other default
    /// Init forms.
    /// </summary>
    internal static unsafe Handle_MeshVS_DataSource* InitDataSourceHandle(Handle_MeshVS_DataSource* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Copy form for data source handles; unlike the default overload above, this one calls wps
    /// because the slot now holds aHandle's address.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MeshVS_DataSource* InitDataSourceHandle(Handle_MeshVS_DataSource* self, Handle_MeshVS_DataSource* aHandle) {
        *(long*)self = *(long*)aHandle;
        wps((Handle_Standard_Transient*)self);
        return self;
    }
}
