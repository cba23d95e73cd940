internal partial class Module1 {
    /// <summary>
    /// Only agud is called here. Unlike DeleteArray2OfXY there is no aerr call, so the block at
    /// self stays with the caller after this returns.
    /// </summary>
    internal static unsafe void DestroyArray2OfXY(TColgp_Array2OfXY* self) {
        agud(self);
    }
    /// <summary>
    /// Reads the int stored in the first four bytes of the array struct, so the result is only
    /// right while that field is laid out first. There is no null check: a null self is
    /// dereferenced directly.
    /// </summary>
    internal static unsafe int LowerRowOfArray2OfXY(TColgp_Array2OfXY* self) {
        int result = *(int*)self;
        return result;
    }
    /// <summary>
    /// Combines teardown with an optional aerr call. agud runs on every call, then bit 0 of flags
    /// alone decides whether self goes to aerr. For example, flags 2 skips aerr, while flags 1 or 3
    /// calls it.
    /// </summary>
    internal static unsafe void* DeleteArray2OfXY(TColgp_Array2OfXY* self, uint flags) {
        agud(self);
        // Only bit 0 is tested and the other bits are ignored. agud has already run on the array
        // before the block is handed to aerr, the routine FreeBlock also uses.
        if ((flags & 1u) != 0u) {
            aerr((void*)self);
        }
        // The return value is self in every case. When bit 0 was set, this is the same address
        // that was just passed to aerr.
        void* result = (void*)self;
        return result;
    }
    /// <summary>
    /// Passes theSize to aerq unchanged and returns its pointer as is. This method adds no size,
    /// zero or null checks, so whatever aerq does in those cases reaches the caller directly.
    /// </summary>
    internal static unsafe void* AllocateBlock(ulong theSize) {
        void* block = aerq(theSize);
        return block;
    }
    /// <summary>
    /// Hands theAddress to aerr, the same call DeleteArray2OfXY and DeleteArray2OfXYZ make when bit
    /// 0 of their flags is set. No null check is made here.
    /// </summary>
    internal static unsafe void FreeBlock(void* theAddress) {
        aerr(theAddress);
    }
    /// <summary>
    /// Same shape as DestroyArray2OfXY, with aguh as the teardown call. aerr is not called, so the
    /// memory at self stays with the caller.
    /// </summary>
    internal static unsafe void DestroyArray2OfXYZ(TColgp_Array2OfXYZ* self) {
        aguh(self);
    }
    /// <summary>
    /// Same offset-0 read as the XY version. It relies on the XYZ array keeping this int in its
    /// first four bytes.
    /// </summary>
    internal static unsafe int LowerRowOfArray2OfXYZ(TColgp_Array2OfXYZ* self) {
        int result = *(int*)self;
        return result;
    }
    /// <summary>
    /// Mirrors DeleteArray2OfXY with aguh. Traced: flags 1 gives aguh, then aerr(self), then
    /// returns self. Flags 0 gives aguh only, then returns self.
    /// </summary>
    internal static unsafe void* DeleteArray2OfXYZ(TColgp_Array2OfXYZ* self, uint flags) {
        aguh(self);
        if ((flags & 1u) != 0u) {
            aerr((void*)self);
        }
        void* result = (void*)self;
        return result;
    }
    /// <summary>
    /// Copy-initialises a handle by copying the 8-byte value in aHandle, the object address held as
    /// a long, into self, then running aero on self. Afterwards both handles hold the same address.
    /// The cast assumes an address fits in a long.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray1OfCirc2d* InitHandleHArray1OfCirc2d(Handle_TColgp_HArray1OfCirc2d* self, Handle_TColgp_HArray1OfCirc2d* aHandle) {
        *(long*)self = *(long*)aHandle;
        // aero runs only after the copy, so it sees self already holding the shared address. Run
        // earlier, it would act on whatever self held before.
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Builds a handle straight from an object pointer by storing the address as a long in its
    /// first 8 bytes, then runs aero on it, the same second step as the copy form. A null anItem
    /// stores 0 and aero still runs.
    /// </summary>
    internal static unsafe Handle_TColgp_HArray1OfCirc2d* InitHandleHArray1OfCirc2d(Handle_TColgp_HArray1OfCirc2d* self, TColgp_HArray1OfCirc2d* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Reads the stored long back and casts it to the object pointer with no check. A handle
    /// holding 0 yields null, which callers must test before use.
    /// </summary>
    internal static unsafe TColgp_HArray1OfCirc2d* GetHArray1OfCirc2d(Handle_TColgp_HArray1OfCirc2d* self) {
        TColgp_HArray1OfCirc2d* result = (TColgp_HArray1OfCirc2d*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// HArray1OfDir copy-initialiser: an 8-byte address copy into self, then aero on self, in the
    /// same order as the Circ2d version.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray1OfDir* InitHandleHArray1OfDir(Handle_TColgp_HArray1OfDir* self, Handle_TColgp_HArray1OfDir* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Stores anItem's address in the handle's first 8 bytes before aero runs, so aero always acts
    /// on the new value.
    /// </summary>
    internal static unsafe Handle_TColgp_HArray1OfDir* InitHandleHArray1OfDir(Handle_TColgp_HArray1OfDir* self, TColgp_HArray1OfDir* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Plain reinterpretation of the handle's first 8 bytes. It has no side effects, so it can be
    /// called any number of times without changing what the handle holds.
    /// </summary>
    internal static unsafe TColgp_HArray1OfDir* GetHArray1OfDir(Handle_TColgp_HArray1OfDir* self) {
        TColgp_HArray1OfDir* result = (TColgp_HArray1OfDir*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// Dir2d copy form. Because the address is copied rather than the object, later changes made
    /// through either handle are visible through both.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray1OfDir2d* InitHandleHArray1OfDir2d(Handle_TColgp_HArray1OfDir2d* self, Handle_TColgp_HArray1OfDir2d* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HArray1OfDir2d* InitHandleHArray1OfDir2d(Handle_TColgp_HArray1OfDir2d* self, TColgp_HArray1OfDir2d* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Returns null when the handle's first 8 bytes are zero. Nothing here validates that the
    /// stored value points at a TColgp_HArray1OfDir2d.
    /// </summary>
    internal static unsafe TColgp_HArray1OfDir2d* GetHArray1OfDir2d(Handle_TColgp_HArray1OfDir2d* self) {
        TColgp_HArray1OfDir2d* result = (TColgp_HArray1OfDir2d*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// Lin2d copy-initialiser with the same copy-then-aero sequence. aHandle itself is only read,
    /// never written.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray1OfLin2d* InitHandleHArray1OfLin2d(Handle_TColgp_HArray1OfLin2d* self, Handle_TColgp_HArray1OfLin2d* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HArray1OfLin2d* InitHandleHArray1OfLin2d(Handle_TColgp_HArray1OfLin2d* self, TColgp_HArray1OfLin2d* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// The cast goes through long, so the result is exactly the value last written by one of the
    /// InitHandleHArray1OfLin2d forms.
    /// </summary>
    internal static unsafe TColgp_HArray1OfLin2d* GetHArray1OfLin2d(Handle_TColgp_HArray1OfLin2d* self) {
        TColgp_HArray1OfLin2d* result = (TColgp_HArray1OfLin2d*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// For HArray1OfPnt only the pointer-taking initialiser appears here, with no handle-copy form.
    /// It still does the address write followed by aero.
    /// </summary>
    internal static unsafe Handle_TColgp_HArray1OfPnt* InitHandleHArray1OfPnt(Handle_TColgp_HArray1OfPnt* self, TColgp_HArray1OfPnt* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Same 8-byte read as the other getters, with no null test on either the handle or the stored
    /// address.
    /// </summary>
    internal static unsafe TColgp_HArray1OfPnt* GetHArray1OfPnt(Handle_TColgp_HArray1OfPnt* self) {
        TColgp_HArray1OfPnt* result = (TColgp_HArray1OfPnt*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// Pnt2d has only the pointer form too. The address goes in as a long and aero then runs on
    /// self.
    /// </summary>
    internal static unsafe Handle_TColgp_HArray1OfPnt2d* InitHandleHArray1OfPnt2d(Handle_TColgp_HArray1OfPnt2d* self, TColgp_HArray1OfPnt2d* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe TColgp_HArray1OfPnt2d* GetHArray1OfPnt2d(Handle_TColgp_HArray1OfPnt2d* self) {
        TColgp_HArray1OfPnt2d* result = (TColgp_HArray1OfPnt2d*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// Vec copy form: it reads aHandle's first 8 bytes before writing self, so passing the same
    /// handle as both arguments leaves the value unchanged before aero runs.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray1OfVec* InitHandleHArray1OfVec(Handle_TColgp_HArray1OfVec* self, Handle_TColgp_HArray1OfVec* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Storing the address and running aero happen together. Skipping aero would leave the handle
    /// holding an address that aero never saw.
    /// </summary>
    internal static unsafe Handle_TColgp_HArray1OfVec* InitHandleHArray1OfVec(Handle_TColgp_HArray1OfVec* self, TColgp_HArray1OfVec* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe TColgp_HArray1OfVec* GetHArray1OfVec(Handle_TColgp_HArray1OfVec* self) {
        TColgp_HArray1OfVec* result = (TColgp_HArray1OfVec*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// Vec2d copy-initialiser, same two-step sequence.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray1OfVec2d* InitHandleHArray1OfVec2d(Handle_TColgp_HArray1OfVec2d* self, Handle_TColgp_HArray1OfVec2d* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HArray1OfVec2d* InitHandleHArray1OfVec2d(Handle_TColgp_HArray1OfVec2d* self, TColgp_HArray1OfVec2d* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe TColgp_HArray1OfVec2d* GetHArray1OfVec2d(Handle_TColgp_HArray1OfVec2d* self) {
        TColgp_HArray1OfVec2d* result = (TColgp_HArray1OfVec2d*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// XY copy form. self and aHandle are both read and written as long, so each handle type must
    /// begin with an 8-byte address slot.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray1OfXY* InitHandleHArray1OfXY(Handle_TColgp_HArray1OfXY* self, Handle_TColgp_HArray1OfXY* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HArray1OfXY* InitHandleHArray1OfXY(Handle_TColgp_HArray1OfXY* self, TColgp_HArray1OfXY* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Returns the address held in the XY handle. A zeroed handle gives null.
    /// </summary>
    internal static unsafe TColgp_HArray1OfXY* GetHArray1OfXY(Handle_TColgp_HArray1OfXY* self) {
        TColgp_HArray1OfXY* result = (TColgp_HArray1OfXY*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// XYZ copy form, with the same layout assumption and step order as the XY one.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray1OfXYZ* InitHandleHArray1OfXYZ(Handle_TColgp_HArray1OfXYZ* self, Handle_TColgp_HArray1OfXYZ* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HArray1OfXYZ* InitHandleHArray1OfXYZ(Handle_TColgp_HArray1OfXYZ* self, TColgp_HArray1OfXYZ* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe TColgp_HArray1OfXYZ* GetHArray1OfXYZ(Handle_TColgp_HArray1OfXYZ* self) {
        TColgp_HArray1OfXYZ* result = (TColgp_HArray1OfXYZ*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// The two-dimensional array handles from here on use the same three operations:
    /// copy-initialise, initialise from an object pointer, and read back. The code is identical
    /// apart from the types.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray2OfCirc2d* InitHandleHArray2OfCirc2d(Handle_TColgp_HArray2OfCirc2d* self, Handle_TColgp_HArray2OfCirc2d* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HArray2OfCirc2d* InitHandleHArray2OfCirc2d(Handle_TColgp_HArray2OfCirc2d* self, TColgp_HArray2OfCirc2d* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Returns whatever address the Circ2d handle holds, with no check that it is non-zero.
    /// </summary>
    internal static unsafe TColgp_HArray2OfCirc2d* GetHArray2OfCirc2d(Handle_TColgp_HArray2OfCirc2d* self) {
        TColgp_HArray2OfCirc2d* result = (TColgp_HArray2OfCirc2d*)(*(long*)self);
        return result;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray2OfDir* InitHandleHArray2OfDir(Handle_TColgp_HArray2OfDir* self, Handle_TColgp_HArray2OfDir* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Dir initialiser from a raw pointer: write the address, then run aero.
    /// </summary>
    internal static unsafe Handle_TColgp_HArray2OfDir* InitHandleHArray2OfDir(Handle_TColgp_HArray2OfDir* self, TColgp_HArray2OfDir* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe TColgp_HArray2OfDir* GetHArray2OfDir(Handle_TColgp_HArray2OfDir* self) {
        TColgp_HArray2OfDir* result = (TColgp_HArray2OfDir*)(*(long*)self);
        return result;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray2OfDir2d* InitHandleHArray2OfDir2d(Handle_TColgp_HArray2OfDir2d* self, Handle_TColgp_HArray2OfDir2d* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HArray2OfDir2d* InitHandleHArray2OfDir2d(Handle_TColgp_HArray2OfDir2d* self, TColgp_HArray2OfDir2d* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe TColgp_HArray2OfDir2d* GetHArray2OfDir2d(Handle_TColgp_HArray2OfDir2d* self) {
        TColgp_HArray2OfDir2d* result = (TColgp_HArray2OfDir2d*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// Lin2d two-dimensional copy form with the usual copy-then-aero order.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray2OfLin2d* InitHandleHArray2OfLin2d(Handle_TColgp_HArray2OfLin2d* self, Handle_TColgp_HArray2OfLin2d* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HArray2OfLin2d* InitHandleHArray2OfLin2d(Handle_TColgp_HArray2OfLin2d* self, TColgp_HArray2OfLin2d* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe TColgp_HArray2OfLin2d* GetHArray2OfLin2d(Handle_TColgp_HArray2OfLin2d* self) {
        TColgp_HArray2OfLin2d* result = (TColgp_HArray2OfLin2d*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// HArray2OfPnt has only the pointer-taking form here, matching the one-dimensional Pnt case.
    /// </summary>
    internal static unsafe Handle_TColgp_HArray2OfPnt* InitHandleHArray2OfPnt(Handle_TColgp_HArray2OfPnt* self, TColgp_HArray2OfPnt* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe TColgp_HArray2OfPnt* GetHArray2OfPnt(Handle_TColgp_HArray2OfPnt* self) {
        TColgp_HArray2OfPnt* result = (TColgp_HArray2OfPnt*)(*(long*)self);
        return result;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray2OfPnt2d* InitHandleHArray2OfPnt2d(Handle_TColgp_HArray2OfPnt2d* self, Handle_TColgp_HArray2OfPnt2d* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HArray2OfPnt2d* InitHandleHArray2OfPnt2d(Handle_TColgp_HArray2OfPnt2d* self, TColgp_HArray2OfPnt2d* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe TColgp_HArray2OfPnt2d* GetHArray2OfPnt2d(Handle_TColgp_HArray2OfPnt2d* self) {
        TColgp_HArray2OfPnt2d* result = (TColgp_HArray2OfPnt2d*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// Vec two-dimensional copy form. aero is the only call beyond the 8-byte copy.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray2OfVec* InitHandleHArray2OfVec(Handle_TColgp_HArray2OfVec* self, Handle_TColgp_HArray2OfVec* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HArray2OfVec* InitHandleHArray2OfVec(Handle_TColgp_HArray2OfVec* self, TColgp_HArray2OfVec* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe TColgp_HArray2OfVec* GetHArray2OfVec(Handle_TColgp_HArray2OfVec* self) {
        TColgp_HArray2OfVec* result = (TColgp_HArray2OfVec*)(*(long*)self);
        return result;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray2OfVec2d* InitHandleHArray2OfVec2d(Handle_TColgp_HArray2OfVec2d* self, Handle_TColgp_HArray2OfVec2d* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HArray2OfVec2d* InitHandleHArray2OfVec2d(Handle_TColgp_HArray2OfVec2d* self, TColgp_HArray2OfVec2d* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe TColgp_HArray2OfVec2d* GetHArray2OfVec2d(Handle_TColgp_HArray2OfVec2d* self) {
        TColgp_HArray2OfVec2d* result = (TColgp_HArray2OfVec2d*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// XY two-dimensional copy form. The returned pointer is self, which allows chained use.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray2OfXY* InitHandleHArray2OfXY(Handle_TColgp_HArray2OfXY* self, Handle_TColgp_HArray2OfXY* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HArray2OfXY* InitHandleHArray2OfXY(Handle_TColgp_HArray2OfXY* self, TColgp_HArray2OfXY* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe TColgp_HArray2OfXY* GetHArray2OfXY(Handle_TColgp_HArray2OfXY* self) {
        TColgp_HArray2OfXY* result = (TColgp_HArray2OfXY*)(*(long*)self);
        return result;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HArray2OfXYZ* InitHandleHArray2OfXYZ(Handle_TColgp_HArray2OfXYZ* self, Handle_TColgp_HArray2OfXYZ* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HArray2OfXYZ* InitHandleHArray2OfXYZ(Handle_TColgp_HArray2OfXYZ* self, TColgp_HArray2OfXYZ* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Last array getter: it casts the first 8 bytes to TColgp_HArray2OfXYZ* with no check.
    /// </summary>
    internal static unsafe TColgp_HArray2OfXYZ* GetHArray2OfXYZ(Handle_TColgp_HArray2OfXYZ* self) {
        TColgp_HArray2OfXYZ* result = (TColgp_HArray2OfXYZ*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// Copy-initialises a sequence-node handle the same way as the array handles: the address is
    /// copied, then aero runs.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_SequenceNodeOfSequenceOfDir* InitHandleSequenceNodeOfSequenceOfDir(Handle_TColgp_SequenceNodeOfSequenceOfDir* self, Handle_TColgp_SequenceNodeOfSequenceOfDir* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// aguv is the whole teardown for this sequence type. No aerr call follows, so the memory at
    /// self is left to the caller.
    /// </summary>
    internal static unsafe void DestroySequenceOfDir(TColgp_SequenceOfDir* self) {
        aguv(self);
    }
    /// <summary>
    /// Casting self to TCollection_BaseSequence* depends on the sequence struct beginning with the
    /// base layout, so that aevm works on the same address.
    /// </summary>
    internal static unsafe TColgp_SequenceOfDir* InitSequenceOfDir(TColgp_SequenceOfDir* self) {
        aevm((TCollection_BaseSequence*)self);
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe TColgp_SequenceOfDir* InitSequenceOfDir(TColgp_SequenceOfDir* self, TColgp_SequenceOfDir* Other) {
        // aevm sets up the base part first, and only then does aguw receive self and Other.
        // Calling aguw on a self that aevm had not set up would give it an unprepared struct.
        aevm((TCollection_BaseSequence*)self);
        aguw(self, Other);
        return self;
    }
    /// <summary>
    /// The default handle is just an 8-byte zero, and no aero call is made. GetHSequenceOfDir then
    /// returns null until the handle is initialised or assigned.
    /// </summary>
    internal static unsafe Handle_TColgp_HSequenceOfDir* InitHandleHSequenceOfDir(Handle_TColgp_HSequenceOfDir* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Copy form for the sequence handle, the same as the array handles: it copies the address,
    /// then runs aero.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HSequenceOfDir* InitHandleHSequenceOfDir(Handle_TColgp_HSequenceOfDir* self, Handle_TColgp_HSequenceOfDir* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Stores anItem as a long and runs aero. A null anItem produces a zero handle on which aero
    /// has still run.
    /// </summary>
    internal static unsafe Handle_TColgp_HSequenceOfDir* InitHandleHSequenceOfDir(Handle_TColgp_HSequenceOfDir* self, TColgp_HSequenceOfDir* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Assignment differs from the copy-initialiser: it never writes self directly. It reads the
    /// target address out of aHandle and passes self and that address to aetf, leaving any change
    /// to self to aetf.
    /// </summary>
    internal static unsafe Handle_TColgp_HSequenceOfDir* AssignHandleHSequenceOfDir(Handle_TColgp_HSequenceOfDir* self, Handle_TColgp_HSequenceOfDir* aHandle) {
        Handle_TColgp_HSequenceOfDir* result;
        // The target is captured before aetf runs, so assigning a handle to itself passes aetf the
        // address it already holds.
        Standard_Transient* target = (Standard_Transient*)(*(long*)aHandle);
        aetf((Handle_Standard_Transient*)self, target);
        result = self;
        return result;
    }
    internal static unsafe TColgp_HSequenceOfDir* GetHSequenceOfDir(Handle_TColgp_HSequenceOfDir* self) {
        TColgp_HSequenceOfDir* result = (TColgp_HSequenceOfDir*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// Hands the handle to aerp. This method does not zero the 8-byte slot itself.
    /// </summary>
    internal static unsafe void ReleaseHandleHSequenceOfDir(Handle_TColgp_HSequenceOfDir* self) {
        aerp((Handle_Standard_Transient*)self);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_SequenceNodeOfSequenceOfDir2d* InitHandleSequenceNodeOfSequenceOfDir2d(Handle_TColgp_SequenceNodeOfSequenceOfDir2d* self, Handle_TColgp_SequenceNodeOfSequenceOfDir2d* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// The Dir2d sequence teardown is agux alone, with no aerr.
    /// </summary>
    internal static unsafe void DestroySequenceOfDir2d(TColgp_SequenceOfDir2d* self) {
        agux(self);
    }
    internal static unsafe TColgp_SequenceOfDir2d* InitSequenceOfDir2d(TColgp_SequenceOfDir2d* self) {
        aevm((TCollection_BaseSequence*)self);
        return self;
    }
    /// <summary>
    /// Copy construction runs aevm on self before aguy(self, Other), the same order as the Dir
    /// sequence.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe TColgp_SequenceOfDir2d* InitSequenceOfDir2d(TColgp_SequenceOfDir2d* self, TColgp_SequenceOfDir2d* Other) {
        aevm((TCollection_BaseSequence*)self);
        aguy(self, Other);
        return self;
    }
    /// <summary>
    /// Zero-initialised handle, with no aero call. It reads back as null.
    /// </summary>
    internal static unsafe Handle_TColgp_HSequenceOfDir2d* InitHandleHSequenceOfDir2d(Handle_TColgp_HSequenceOfDir2d* self) {
        *(long*)self = 0L;
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HSequenceOfDir2d* InitHandleHSequenceOfDir2d(Handle_TColgp_HSequenceOfDir2d* self, Handle_TColgp_HSequenceOfDir2d* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HSequenceOfDir2d* InitHandleHSequenceOfDir2d(Handle_TColgp_HSequenceOfDir2d* self, TColgp_HSequenceOfDir2d* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// The target address is read from aHandle, then aetf receives self and that address. self is
    /// not written here.
    /// </summary>
    internal static unsafe Handle_TColgp_HSequenceOfDir2d* AssignHandleHSequenceOfDir2d(Handle_TColgp_HSequenceOfDir2d* self, Handle_TColgp_HSequenceOfDir2d* aHandle) {
        Handle_TColgp_HSequenceOfDir2d* result;
        Standard_Transient* target = (Standard_Transient*)(*(long*)aHandle);
        aetf((Handle_Standard_Transient*)self, target);
        result = self;
        return result;
    }
    internal static unsafe TColgp_HSequenceOfDir2d* GetHSequenceOfDir2d(Handle_TColgp_HSequenceOfDir2d* self) {
        TColgp_HSequenceOfDir2d* result = (TColgp_HSequenceOfDir2d*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// aerp on the Dir2d sequence handle, with no zeroing in this method.
    /// </summary>
    internal static unsafe void ReleaseHandleHSequenceOfDir2d(Handle_TColgp_HSequenceOfDir2d* self) {
        aerp((Handle_Standard_Transient*)self);
    }
    /// <summary>
    /// Only the empty constructor is shown for SequenceOfPnt. It is the aevm call through the
    /// base-sequence cast.
    /// </summary>
    internal static unsafe TColgp_SequenceOfPnt* InitSequenceOfPnt(TColgp_SequenceOfPnt* self) {
        aevm((TCollection_BaseSequence*)self);
        return self;
    }
    /// <summary>
    /// A fresh Pnt sequence handle starts at 0 without calling aero.
    /// </summary>
    internal static unsafe Handle_TColgp_HSequenceOfPnt* InitHandleHSequenceOfPnt(Handle_TColgp_HSequenceOfPnt* self) {
        *(long*)self = 0L;
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HSequenceOfPnt* InitHandleHSequenceOfPnt(Handle_TColgp_HSequenceOfPnt* self, Handle_TColgp_HSequenceOfPnt* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HSequenceOfPnt* InitHandleHSequenceOfPnt(Handle_TColgp_HSequenceOfPnt* self, TColgp_HSequenceOfPnt* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Pnt sequence assignment: capture the address, then call aetf with self and that address.
    /// </summary>
    internal static unsafe Handle_TColgp_HSequenceOfPnt* AssignHandleHSequenceOfPnt(Handle_TColgp_HSequenceOfPnt* self, Handle_TColgp_HSequenceOfPnt* aHandle) {
        Handle_TColgp_HSequenceOfPnt* result;
        Standard_Transient* target = (Standard_Transient*)(*(long*)aHandle);
        aetf((Handle_Standard_Transient*)self, target);
        result = self;
        return result;
    }
    internal static unsafe TColgp_HSequenceOfPnt* GetHSequenceOfPnt(Handle_TColgp_HSequenceOfPnt* self) {
        TColgp_HSequenceOfPnt* result = (TColgp_HSequenceOfPnt*)(*(long*)self);
        return result;
    }
    /// <summary>
    /// aerp is the only step of the release.
    /// </summary>
    internal static unsafe void ReleaseHandleHSequenceOfPnt(Handle_TColgp_HSequenceOfPnt* self) {
        aerp((Handle_Standard_Transient*)self);
    }
    /// <summary>
    /// SequenceOfPnt2d empty constructor: the same base-sequence aevm call.
    /// </summary>
    internal static unsafe TColgp_SequenceOfPnt2d* InitSequenceOfPnt2d(TColgp_SequenceOfPnt2d* self) {
        aevm((TCollection_BaseSequence*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HSequenceOfPnt2d* InitHandleHSequenceOfPnt2d(Handle_TColgp_HSequenceOfPnt2d* self) {
        *(long*)self = 0L;
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HSequenceOfPnt2d* InitHandleHSequenceOfPnt2d(Handle_TColgp_HSequenceOfPnt2d* self, Handle_TColgp_HSequenceOfPnt2d* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HSequenceOfPnt2d* InitHandleHSequenceOfPnt2d(Handle_TColgp_HSequenceOfPnt2d* self, TColgp_HSequenceOfPnt2d* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Pnt2d sequence assignment, with the same read-before-aetf order that copes with
    /// self-assignment.
    /// </summary>
    internal static unsafe Handle_TColgp_HSequenceOfPnt2d* AssignHandleHSequenceOfPnt2d(Handle_TColgp_HSequenceOfPnt2d* self, Handle_TColgp_HSequenceOfPnt2d* aHandle) {
        Handle_TColgp_HSequenceOfPnt2d* result;
        Standard_Transient* target = (Standard_Transient*)(*(long*)aHandle);
        aetf((Handle_Standard_Transient*)self, target);
        result = self;
        return result;
    }
    internal static unsafe TColgp_HSequenceOfPnt2d* GetHSequenceOfPnt2d(Handle_TColgp_HSequenceOfPnt2d* self) {
        TColgp_HSequenceOfPnt2d* result = (TColgp_HSequenceOfPnt2d*)(*(long*)self);
        return result;
    }
    internal static unsafe void ReleaseHandleHSequenceOfPnt2d(Handle_TColgp_HSequenceOfPnt2d* self) {
        aerp((Handle_Standard_Transient*)self);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_SequenceNodeOfSequenceOfVec* InitHandleSequenceNodeOfSequenceOfVec(Handle_TColgp_SequenceNodeOfSequenceOfVec* self, Handle_TColgp_SequenceNodeOfSequenceOfVec* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// agwj is the teardown for the Vec sequence. The block itself is not passed to aerr here.
    /// </summary>
    internal static unsafe void DestroySequenceOfVec(TColgp_SequenceOfVec* self) {
        agwj(self);
    }
    internal static unsafe TColgp_SequenceOfVec* InitSequenceOfVec(TColgp_SequenceOfVec* self) {
        aevm((TCollection_BaseSequence*)self);
        return self;
    }
    /// <summary>
    /// Copy construction: aevm prepares self as a base sequence before agwk gets self and Other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe TColgp_SequenceOfVec* InitSequenceOfVec(TColgp_SequenceOfVec* self, TColgp_SequenceOfVec* Other) {
        aevm((TCollection_BaseSequence*)self);
        agwk(self, Other);
        return self;
    }
    internal static unsafe Handle_TColgp_HSequenceOfVec* InitHandleHSequenceOfVec(Handle_TColgp_HSequenceOfVec* self) {
        *(long*)self = 0L;
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HSequenceOfVec* InitHandleHSequenceOfVec(Handle_TColgp_HSequenceOfVec* self, Handle_TColgp_HSequenceOfVec* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HSequenceOfVec* InitHandleHSequenceOfVec(Handle_TColgp_HSequenceOfVec* self, TColgp_HSequenceOfVec* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Vec sequence assignment goes through aetf and returns self.
    /// </summary>
    internal static unsafe Handle_TColgp_HSequenceOfVec* AssignHandleHSequenceOfVec(Handle_TColgp_HSequenceOfVec* self, Handle_TColgp_HSequenceOfVec* aHandle) {
        Handle_TColgp_HSequenceOfVec* result;
        Standard_Transient* target = (Standard_Transient*)(*(long*)aHandle);
        aetf((Handle_Standard_Transient*)self, target);
        result = self;
        return result;
    }
    internal static unsafe TColgp_HSequenceOfVec* GetHSequenceOfVec(Handle_TColgp_HSequenceOfVec* self) {
        TColgp_HSequenceOfVec* result = (TColgp_HSequenceOfVec*)(*(long*)self);
        return result;
    }
    internal static unsafe void ReleaseHandleHSequenceOfVec(Handle_TColgp_HSequenceOfVec* self) {
        aerp((Handle_Standard_Transient*)self);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_SequenceNodeOfSequenceOfVec2d* InitHandleSequenceNodeOfSequenceOfVec2d(Handle_TColgp_SequenceNodeOfSequenceOfVec2d* self, Handle_TColgp_SequenceNodeOfSequenceOfVec2d* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// agxj is the sole teardown call for the Vec2d sequence.
    /// </summary>
    internal static unsafe void DestroySequenceOfVec2d(TColgp_SequenceOfVec2d* self) {
        agxj(self);
    }
    internal static unsafe TColgp_SequenceOfVec2d* InitSequenceOfVec2d(TColgp_SequenceOfVec2d* self) {
        aevm((TCollection_BaseSequence*)self);
        return self;
    }
    /// <summary>
    /// aevm first, then agxk(self, Other), the order shared by each sequence copy constructor here.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe TColgp_SequenceOfVec2d* InitSequenceOfVec2d(TColgp_SequenceOfVec2d* self, TColgp_SequenceOfVec2d* Other) {
        aevm((TCollection_BaseSequence*)self);
        agxk(self, Other);
        return self;
    }
    internal static unsafe Handle_TColgp_HSequenceOfVec2d* InitHandleHSequenceOfVec2d(Handle_TColgp_HSequenceOfVec2d* self) {
        *(long*)self = 0L;
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_HSequenceOfVec2d* InitHandleHSequenceOfVec2d(Handle_TColgp_HSequenceOfVec2d* self, Handle_TColgp_HSequenceOfVec2d* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_TColgp_HSequenceOfVec2d* InitHandleHSequenceOfVec2d(Handle_TColgp_HSequenceOfVec2d* self, TColgp_HSequenceOfVec2d* anItem) {
        *(long*)self = (long)anItem;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Vec2d sequence assignment: the target is read from aHandle first, then aetf is called with
    /// self.
    /// </summary>
    internal static unsafe Handle_TColgp_HSequenceOfVec2d* AssignHandleHSequenceOfVec2d(Handle_TColgp_HSequenceOfVec2d* self, Handle_TColgp_HSequenceOfVec2d* aHandle) {
        Handle_TColgp_HSequenceOfVec2d* result;
        Standard_Transient* target = (Standard_Transient*)(*(long*)aHandle);
        aetf((Handle_Standard_Transient*)self, target);
        result = self;
        return result;
    }
    internal static unsafe TColgp_HSequenceOfVec2d* GetHSequenceOfVec2d(Handle_TColgp_HSequenceOfVec2d* self) {
        TColgp_HSequenceOfVec2d* result = (TColgp_HSequenceOfVec2d*)(*(long*)self);
        return result;
    }
    internal static unsafe void ReleaseHandleHSequenceOfVec2d(Handle_TColgp_HSequenceOfVec2d* self) {
        aerp((Handle_Standard_Transient*)self);
    }
    /// <summary>
    /// XY sequence-node handle copy: the 8-byte address is copied, then aero runs on self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColgp_SequenceNodeOfSequenceOfXY* InitHandleSequenceNodeOfSequenceOfXY(Handle_TColgp_SequenceNodeOfSequenceOfXY* self, Handle_TColgp_SequenceNodeOfSequenceOfXY* aHandle) {
        *(long*)self = *(long*)aHandle;
        aero((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// agxl alone tears down the XY sequence, and aerr is not called.
    /// </summary>
    internal static unsafe void DestroySequenceOfXY(TColgp_SequenceOfXY* self) {
        agxl(self);
    }
    /// <summary>
    /// The empty XY sequence is set up by aevm through the base-sequence cast, relying on the
    /// shared leading layout.
    /// </summary>
    internal static unsafe TColgp_SequenceOfXY* InitSequenceOfXY(TColgp_SequenceOfXY* self) {
        aevm((TCollection_BaseSequence*)self);
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe TColgp_SequenceOfXY* InitSequenceOfXY(TColgp_SequenceOfXY* self, TColgp_SequenceOfXY* Other) {
        aevm((TCollection_BaseSequence*)self);
        // agxm runs only after aevm has prepared self, mirroring the other sequence copy
        // constructors. The method then returns self.
        agxm(self, Other);
        return self;
    }
}
