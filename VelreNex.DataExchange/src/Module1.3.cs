partial class Module1
{
    /// <summary>
    /// Points handle a at the object held by aHandle and returns a, so calls can be chained. Every
    /// method in this class treats a handle as storage whose first eight bytes hold a
    /// Standard_Transient pointer, so both arguments must address at least that much memory.
    /// </summary>
    internal static unsafe Handle_StepGeom_DegeneratePcurve* AssignDegeneratePcurveHandle(Handle_StepGeom_DegeneratePcurve* a, Handle_StepGeom_DegeneratePcurve* aHandle)
    {
        Handle_StepGeom_DegeneratePcurve* ret;

        // Only the first pointer-sized word of aHandle is read, and aHandle itself is not changed.
        // For example, if aHandle stores object address P, objectPointer is P and any bytes after
        // that word play no part.
        var objectPointer = *(Standard_Transient**)aHandle;
        // cwno gets the destination with its current contents plus the new pointer, so it sees
        // both the old and the new target. The cast to the base handle type lets this one routine
        // serve every handle type in the class. If a and aHandle are the same address, cwno
        // receives a and the pointer a already holds.
        cwno((Handle_Standard_Transient*)a, objectPointer);
        // The result is the caller's own storage, not a new handle, so it aliases a.
        ret = a;
        return ret;
    }

    /// <summary>
    /// The byte count goes to cwns unchanged, and its result is returned as is. This method checks
    /// neither the returned address nor a zero size.
    /// </summary>
    internal static unsafe void* AllocateDegeneratePcurve(ulong theSize)
    {
        void* memory = cwns(theSize);

        // The block returned here is raw memory; the Free methods in this class hand such
        // addresses to cwnt.
        return memory;
    }

    /// <summary>
    /// Passes the address straight to cwnt, with no null test in this method. No handle is read or
    /// written, so this works on raw memory only.
    /// </summary>
    internal static unsafe void FreeDegeneratePcurve(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Passes handle a, seen as a base Standard_Transient handle, to cwnq. This method neither
    /// reads nor clears the stored pointer itself.
    /// </summary>
    internal static unsafe void ReleaseDegeneratePcurveHandle(Handle_StepGeom_DegeneratePcurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Writes zero into the first eight bytes of a, so reading the handle as a Standard_Transient
    /// pointer then gives null. Only those eight bytes are set. Nothing is passed to cwnp, cwno or
    /// cwnq, so a pointer a held before is dropped without any call.
    /// </summary>
    internal static unsafe Handle_StepGeom_ToroidalSurface* InitToroidalSurfaceHandle(Handle_StepGeom_ToroidalSurface* a)
    {
        *(long*)a = 0L;

        // Returns the same address so the zeroed handle can be passed straight on to another call.
        return a;
    }

    /// <summary>
    /// Zeroes the first eight bytes of a degenerate toroidal surface handle, the same way as the
    /// toroidal surface initialiser above, and returns a.
    /// </summary>
    internal static unsafe Handle_StepGeom_DegenerateToroidalSurface* InitDegenerateToroidalSurfaceHandle(Handle_StepGeom_DegenerateToroidalSurface* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copies the first eight bytes of aHandle into a, then passes a to cwnp. Unlike the Assign
    /// form, the old contents of a are overwritten without being given to any routine. SpecialName
    /// only sets a metadata flag on the method and does not change what the body does.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_DegenerateToroidalSurface* CopyDegenerateToroidalSurfaceHandle(Handle_StepGeom_DegenerateToroidalSurface* a, Handle_StepGeom_DegenerateToroidalSurface* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        // cwnp runs after the copy, so it sees a already holding the source word. For a source
        // word P, a holds P when cwnp is called. Swapping these two steps would give cwnp the old
        // word of a instead.
        cwnp((Handle_Standard_Transient*)a);

        // Returning a lets the copied handle be used at once in an enclosing call.
        return a;
    }

    /// <summary>
    /// Follows the same three steps as the degenerate pcurve assignment: read the object pointer
    /// from aHandle, give cwno the destination and that pointer, return a.
    /// </summary>
    internal static unsafe Handle_StepGeom_DegenerateToroidalSurface* AssignDegenerateToroidalSurfaceHandle(Handle_StepGeom_DegenerateToroidalSurface* a, Handle_StepGeom_DegenerateToroidalSurface* aHandle)
    {
        Handle_StepGeom_DegenerateToroidalSurface* ret;

        // The source is read before cwno runs, so the value cwno receives is fixed even if a and
        // aHandle overlap.
        var objectPointer = *(Standard_Transient**)aHandle;
        // The routine that changes a is cwno; this method itself never writes into a.
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// A size wrapper with the same body as every Allocate method here: the count goes to cwns
    /// unchanged.
    /// </summary>
    internal static unsafe void* AllocateDegenerateToroidalSurface(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Releases raw memory through cwnt, the same routine every Free method in this class uses,
    /// whatever type its name mentions.
    /// </summary>
    internal static unsafe void FreeDegenerateToroidalSurface(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Release for this handle type. It relies on the same base-handle cast as the other Release
    /// methods to reach cwnq.
    /// </summary>
    internal static unsafe void ReleaseDegenerateToroidalSurfaceHandle(Handle_StepGeom_DegenerateToroidalSurface* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Zeroes the first eight bytes of a direction handle so its pointer word reads as null, then
    /// returns a.
    /// </summary>
    internal static unsafe Handle_StepGeom_Direction* InitDirectionHandle(Handle_StepGeom_Direction* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Rebinds a direction handle through cwno, taking the source pointer from the first word of
    /// aHandle.
    /// </summary>
    internal static unsafe Handle_StepGeom_Direction* AssignDirectionHandle(Handle_StepGeom_Direction* a, Handle_StepGeom_Direction* aHandle)
    {
        Handle_StepGeom_Direction* ret;

        // A null object pointer in aHandle is passed on unchanged; this method makes no test on
        // it.
        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Gets direction-sized storage from cwns; the caller supplies the size, and none is computed
    /// here.
    /// </summary>
    internal static unsafe void* AllocateDirection(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees direction storage through cwnt.
    /// </summary>
    internal static unsafe void FreeDirection(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Assigns an elementary surface handle. As elsewhere, cwno receives both a and the pointer
    /// read from aHandle.
    /// </summary>
    internal static unsafe Handle_StepGeom_ElementarySurface* AssignElementarySurfaceHandle(Handle_StepGeom_ElementarySurface* a, Handle_StepGeom_ElementarySurface* aHandle)
    {
        Handle_StepGeom_ElementarySurface* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Forwards the size for an elementary surface block to cwns.
    /// </summary>
    internal static unsafe void* AllocateElementarySurface(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees an elementary surface block through cwnt, with no check made here.
    /// </summary>
    internal static unsafe void FreeElementarySurface(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Zeroes an ellipse handle's pointer word and returns the same address.
    /// </summary>
    internal static unsafe Handle_StepGeom_Ellipse* InitEllipseHandle(Handle_StepGeom_Ellipse* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Assigns an ellipse handle: one read from aHandle and one cwno call, with a returned for
    /// chaining.
    /// </summary>
    internal static unsafe Handle_StepGeom_Ellipse* AssignEllipseHandle(Handle_StepGeom_Ellipse* a, Handle_StepGeom_Ellipse* aHandle)
    {
        Handle_StepGeom_Ellipse* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Ellipse allocation forwards theSize to cwns unchanged.
    /// </summary>
    internal static unsafe void* AllocateEllipse(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Ellipse storage goes back through cwnt.
    /// </summary>
    internal static unsafe void FreeEllipse(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Zeroes the first eight bytes of an evaluated degenerate pcurve handle. Only that word is
    /// touched.
    /// </summary>
    internal static unsafe Handle_StepGeom_EvaluatedDegeneratePcurve* InitEvaluatedDegeneratePcurveHandle(Handle_StepGeom_EvaluatedDegeneratePcurve* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copies the evaluated degenerate pcurve handle word from aHandle into a, then calls cwnp on
    /// a. What a held before is overwritten and not passed anywhere.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_EvaluatedDegeneratePcurve* CopyEvaluatedDegeneratePcurveHandle(Handle_StepGeom_EvaluatedDegeneratePcurve* a, Handle_StepGeom_EvaluatedDegeneratePcurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        // Passing a after the store means cwnp sees the copied pointer, not the earlier contents.
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Assignment for the same type, passing the previous a together with the new pointer to cwno.
    /// </summary>
    internal static unsafe Handle_StepGeom_EvaluatedDegeneratePcurve* AssignEvaluatedDegeneratePcurveHandle(Handle_StepGeom_EvaluatedDegeneratePcurve* a, Handle_StepGeom_EvaluatedDegeneratePcurve* aHandle)
    {
        Handle_StepGeom_EvaluatedDegeneratePcurve* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Size goes unchanged to cwns; the result is not checked here.
    /// </summary>
    internal static unsafe void* AllocateEvaluatedDegeneratePcurve(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Releases the block through cwnt.
    /// </summary>
    internal static unsafe void FreeEvaluatedDegeneratePcurve(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Gives the handle to cwnq through the Standard_Transient cast.
    /// </summary>
    internal static unsafe void ReleaseEvaluatedDegeneratePcurveHandle(Handle_StepGeom_EvaluatedDegeneratePcurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Copy for a geometric representation context handle: one eight-byte store, then cwnp on the
    /// destination.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_GeometricRepresentationContext* CopyGeometricRepresentationContextHandle(Handle_StepGeom_GeometricRepresentationContext* a, Handle_StepGeom_GeometricRepresentationContext* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        // The call is made on a, which now holds the same word as aHandle.
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// This method takes the base representation context handle type, not the geometric one. It
    /// still reaches cwnq through the same Standard_Transient cast.
    /// </summary>
    internal static unsafe void ReleaseRepresentationContextHandle(Handle_StepRepr_RepresentationContext* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Allocation for a geometric representation context; the size goes to cwns unchanged.
    /// </summary>
    internal static unsafe void* AllocateGeometricRepresentationContext(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees a geometric representation context block through cwnt.
    /// </summary>
    internal static unsafe void FreeGeometricRepresentationContext(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Zeroes a representation context handle's first word and returns a.
    /// </summary>
    internal static unsafe Handle_StepRepr_RepresentationContext* InitRepresentationContextHandle(Handle_StepRepr_RepresentationContext* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copies a global unit assigned context handle word, then calls cwnp on the destination.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepRepr_GlobalUnitAssignedContext* CopyGlobalUnitAssignedContextHandle(Handle_StepRepr_GlobalUnitAssignedContext* a, Handle_StepRepr_GlobalUnitAssignedContext* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        // As in the other Copy methods, the store comes first, so cwnp sees the new value.
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// The array handle is treated exactly like an entity handle: its first word is copied and cwnp
    /// is called on the destination through the base cast.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepBasic_HArray1OfNamedUnit* CopyNamedUnitArrayHandle(Handle_StepBasic_HArray1OfNamedUnit* a, Handle_StepBasic_HArray1OfNamedUnit* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        // After this call, a and aHandle hold the same first word.
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Zeroes the first eight bytes of a combined geometric and global unit context handle.
    /// </summary>
    internal static unsafe Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* InitUnitContextHandle(Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copy for the combined unit context handle: the word is stored, then cwnp is called; the old
    /// contents of a are not passed on.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* CopyUnitContextHandle(Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* a, Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        // The call order matches every other Copy method in this class: store first, then cwnp.
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Assignment for the combined unit context: the source pointer is read and cwno gets the
    /// destination and that pointer.
    /// </summary>
    internal static unsafe Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* AssignUnitContextHandle(Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* a, Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* aHandle)
    {
        Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* ret;

        // Read once; a null pointer here is forwarded as is.
        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Allocation for the combined unit context; theSize reaches cwns unchanged.
    /// </summary>
    internal static unsafe void* AllocateUnitContext(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees the combined unit context block through cwnt.
    /// </summary>
    internal static unsafe void FreeUnitContext(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Release for the combined unit context handle through cwnq.
    /// </summary>
    internal static unsafe void ReleaseUnitContextHandle(Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Copy for a parametric representation context handle: one word copied, then cwnp on a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepRepr_ParametricRepresentationContext* CopyParametricRepresentationContextHandle(Handle_StepRepr_ParametricRepresentationContext* a, Handle_StepRepr_ParametricRepresentationContext* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Zeroes the pointer word of a combined geometric and parametric context handle.
    /// </summary>
    internal static unsafe Handle_StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* InitParametricContextHandle(Handle_StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copy for the combined parametric context: the store, then the cwnp call, and a is returned.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* CopyParametricContextHandle(Handle_StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* a, Handle_StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        // cwnp gets the destination, not the source.
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Assignment for the combined parametric context through cwno, with the old a still in place
    /// when the call is made.
    /// </summary>
    internal static unsafe Handle_StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* AssignParametricContextHandle(Handle_StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* a, Handle_StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* aHandle)
    {
        Handle_StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Forwards the size for this context to cwns.
    /// </summary>
    internal static unsafe void* AllocateParametricContext(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees the block through cwnt.
    /// </summary>
    internal static unsafe void FreeParametricContext(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Gives the combined parametric context handle to cwnq.
    /// </summary>
    internal static unsafe void ReleaseParametricContextHandle(Handle_StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Allocation for a global uncertainty context: a plain cwns call with the caller's size.
    /// </summary>
    internal static unsafe void* AllocateGlobalUncertaintyContext(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees a global uncertainty context block through cwnt.
    /// </summary>
    internal static unsafe void FreeGlobalUncertaintyContext(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Copy for a global uncertainty assigned context handle, following the usual store-then-cwnp
    /// order.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepRepr_GlobalUncertaintyAssignedContext* CopyGlobalUncertaintyAssignedContextHandle(Handle_StepRepr_GlobalUncertaintyAssignedContext* a, Handle_StepRepr_GlobalUncertaintyAssignedContext* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// The uncertainty measure array handle is copied the same way as entity handles: its first
    /// word is copied and cwnp is called on a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepBasic_HArray1OfUncertaintyMeasureWithUnit* CopyUncertaintyMeasureArrayHandle(Handle_StepBasic_HArray1OfUncertaintyMeasureWithUnit* a, Handle_StepBasic_HArray1OfUncertaintyMeasureWithUnit* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Zeroes the first word of the three-way context handle, giving a null pointer when it is read
    /// back.
    /// </summary>
    internal static unsafe Handle_StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* InitUncertaintyContextHandle(Handle_StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copy for the three-way context handle: one eight-byte store, then cwnp on the destination.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* CopyUncertaintyContextHandle(Handle_StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* a, Handle_StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        // The call sees a after the store, so it works on the copied pointer.
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Assignment for the three-way context through cwno, returning a.
    /// </summary>
    internal static unsafe Handle_StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* AssignUncertaintyContextHandle(Handle_StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* a, Handle_StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* aHandle)
    {
        Handle_StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* ret;

        // Only the leading pointer is read from aHandle.
        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Allocation for the three-way context; the size is not changed or checked here.
    /// </summary>
    internal static unsafe void* AllocateUncertaintyContext(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees the three-way context block through cwnt.
    /// </summary>
    internal static unsafe void FreeUncertaintyContext(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Release for the three-way context handle through cwnq.
    /// </summary>
    internal static unsafe void ReleaseUncertaintyContextHandle(Handle_StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Zeroes a hyperbola handle's pointer word and returns a.
    /// </summary>
    internal static unsafe Handle_StepGeom_Hyperbola* InitHyperbolaHandle(Handle_StepGeom_Hyperbola* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Assigns a hyperbola handle via cwno, using the pointer stored in aHandle.
    /// </summary>
    internal static unsafe Handle_StepGeom_Hyperbola* AssignHyperbolaHandle(Handle_StepGeom_Hyperbola* a, Handle_StepGeom_Hyperbola* aHandle)
    {
        Handle_StepGeom_Hyperbola* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Hyperbola allocation: theSize goes to cwns.
    /// </summary>
    internal static unsafe void* AllocateHyperbola(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees hyperbola storage through cwnt.
    /// </summary>
    internal static unsafe void FreeHyperbola(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Copies a pcurve-or-surface array handle word, then calls cwnp on a. The array type is
    /// handled like any entity handle.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_HArray1OfPcurveOrSurface* CopyPcurveOrSurfaceArrayHandle(Handle_StepGeom_HArray1OfPcurveOrSurface* a, Handle_StepGeom_HArray1OfPcurveOrSurface* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Copy for a pcurve handle: the source word goes into a, then cwnp is called on a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_Pcurve* CopyPcurveHandle(Handle_StepGeom_Pcurve* a, Handle_StepGeom_Pcurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        // Store first, so cwnp sees the copied pointer.
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Frees raw storage for a pcurve-or-surface array through cwnt; no handle is involved.
    /// </summary>
    internal static unsafe void FreePcurveOrSurfaceArray(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Frees raw surface curve storage through cwnt.
    /// </summary>
    internal static unsafe void FreeSurfaceCurve(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Zeroes a surface curve handle's first eight bytes.
    /// </summary>
    internal static unsafe Handle_StepGeom_SurfaceCurve* InitSurfaceCurveHandle(Handle_StepGeom_SurfaceCurve* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copy for a surface curve handle: the word is copied into a, then cwnp is called, and the
    /// previous a is not passed on.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_SurfaceCurve* CopySurfaceCurveHandle(Handle_StepGeom_SurfaceCurve* a, Handle_StepGeom_SurfaceCurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Zeroes an intersection curve handle's pointer word.
    /// </summary>
    internal static unsafe Handle_StepGeom_IntersectionCurve* InitIntersectionCurveHandle(Handle_StepGeom_IntersectionCurve* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copy for an intersection curve handle, with the store coming before cwnp.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_IntersectionCurve* CopyIntersectionCurveHandle(Handle_StepGeom_IntersectionCurve* a, Handle_StepGeom_IntersectionCurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Assignment for an intersection curve: cwno receives the old a and the pointer read from
    /// aHandle.
    /// </summary>
    internal static unsafe Handle_StepGeom_IntersectionCurve* AssignIntersectionCurveHandle(Handle_StepGeom_IntersectionCurve* a, Handle_StepGeom_IntersectionCurve* aHandle)
    {
        Handle_StepGeom_IntersectionCurve* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Release for a surface curve handle: a single cwnq call through the base cast.
    /// </summary>
    internal static unsafe void ReleaseSurfaceCurveHandle(Handle_StepGeom_SurfaceCurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Intersection curve allocation forwards theSize to cwns.
    /// </summary>
    internal static unsafe void* AllocateIntersectionCurve(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees intersection curve storage through cwnt.
    /// </summary>
    internal static unsafe void FreeIntersectionCurve(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Release for an intersection curve handle through cwnq.
    /// </summary>
    internal static unsafe void ReleaseIntersectionCurveHandle(Handle_StepGeom_IntersectionCurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Zeroes a line handle and returns it.
    /// </summary>
    internal static unsafe Handle_StepGeom_Line* InitLineHandle(Handle_StepGeom_Line* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Assigns a line handle through cwno, with the source pointer taken from aHandle's first word.
    /// </summary>
    internal static unsafe Handle_StepGeom_Line* AssignLineHandle(Handle_StepGeom_Line* a, Handle_StepGeom_Line* aHandle)
    {
        Handle_StepGeom_Line* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Line allocation: cwns with the caller's size.
    /// </summary>
    internal static unsafe void* AllocateLine(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees line storage through cwnt.
    /// </summary>
    internal static unsafe void FreeLine(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Zeroes an offset curve handle's pointer word.
    /// </summary>
    internal static unsafe Handle_StepGeom_OffsetCurve3d* InitOffsetCurve3dHandle(Handle_StepGeom_OffsetCurve3d* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copy for an offset curve handle: the eight-byte store, then cwnp on a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_OffsetCurve3d* CopyOffsetCurve3dHandle(Handle_StepGeom_OffsetCurve3d* a, Handle_StepGeom_OffsetCurve3d* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Assignment for an offset curve handle via cwno.
    /// </summary>
    internal static unsafe Handle_StepGeom_OffsetCurve3d* AssignOffsetCurve3dHandle(Handle_StepGeom_OffsetCurve3d* a, Handle_StepGeom_OffsetCurve3d* aHandle)
    {
        Handle_StepGeom_OffsetCurve3d* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Offset curve allocation through cwns.
    /// </summary>
    internal static unsafe void* AllocateOffsetCurve3d(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees offset curve storage through cwnt.
    /// </summary>
    internal static unsafe void FreeOffsetCurve3d(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Release for an offset curve handle through cwnq.
    /// </summary>
    internal static unsafe void ReleaseOffsetCurve3dHandle(Handle_StepGeom_OffsetCurve3d* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Zeroes an offset surface handle.
    /// </summary>
    internal static unsafe Handle_StepGeom_OffsetSurface* InitOffsetSurfaceHandle(Handle_StepGeom_OffsetSurface* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copy for an offset surface handle, in the usual store-then-cwnp order.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_OffsetSurface* CopyOffsetSurfaceHandle(Handle_StepGeom_OffsetSurface* a, Handle_StepGeom_OffsetSurface* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Assignment for an offset surface handle through cwno.
    /// </summary>
    internal static unsafe Handle_StepGeom_OffsetSurface* AssignOffsetSurfaceHandle(Handle_StepGeom_OffsetSurface* a, Handle_StepGeom_OffsetSurface* aHandle)
    {
        Handle_StepGeom_OffsetSurface* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Offset surface allocation through cwns.
    /// </summary>
    internal static unsafe void* AllocateOffsetSurface(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees offset surface storage through cwnt.
    /// </summary>
    internal static unsafe void FreeOffsetSurface(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Release for an offset surface handle through cwnq.
    /// </summary>
    internal static unsafe void ReleaseOffsetSurfaceHandle(Handle_StepGeom_OffsetSurface* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Zeroes an oriented surface handle's first word.
    /// </summary>
    internal static unsafe Handle_StepGeom_OrientedSurface* InitOrientedSurfaceHandle(Handle_StepGeom_OrientedSurface* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copy for an oriented surface handle: the word is copied, then cwnp is called on the
    /// destination.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_OrientedSurface* CopyOrientedSurfaceHandle(Handle_StepGeom_OrientedSurface* a, Handle_StepGeom_OrientedSurface* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Assignment for an oriented surface handle through cwno.
    /// </summary>
    internal static unsafe Handle_StepGeom_OrientedSurface* AssignOrientedSurfaceHandle(Handle_StepGeom_OrientedSurface* a, Handle_StepGeom_OrientedSurface* aHandle)
    {
        Handle_StepGeom_OrientedSurface* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Oriented surface allocation through cwns.
    /// </summary>
    internal static unsafe void* AllocateOrientedSurface(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees oriented surface storage through cwnt.
    /// </summary>
    internal static unsafe void FreeOrientedSurface(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Release for an oriented surface handle through cwnq.
    /// </summary>
    internal static unsafe void ReleaseOrientedSurfaceHandle(Handle_StepGeom_OrientedSurface* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Zeroes an outer boundary curve handle.
    /// </summary>
    internal static unsafe Handle_StepGeom_OuterBoundaryCurve* InitOuterBoundaryCurveHandle(Handle_StepGeom_OuterBoundaryCurve* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copy for an outer boundary curve handle; the old contents of a are overwritten before cwnp
    /// runs.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_OuterBoundaryCurve* CopyOuterBoundaryCurveHandle(Handle_StepGeom_OuterBoundaryCurve* a, Handle_StepGeom_OuterBoundaryCurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Assignment for an outer boundary curve handle through cwno.
    /// </summary>
    internal static unsafe Handle_StepGeom_OuterBoundaryCurve* AssignOuterBoundaryCurveHandle(Handle_StepGeom_OuterBoundaryCurve* a, Handle_StepGeom_OuterBoundaryCurve* aHandle)
    {
        Handle_StepGeom_OuterBoundaryCurve* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Outer boundary curve allocation through cwns.
    /// </summary>
    internal static unsafe void* AllocateOuterBoundaryCurve(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees outer boundary curve storage through cwnt.
    /// </summary>
    internal static unsafe void FreeOuterBoundaryCurve(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Release for an outer boundary curve handle through cwnq.
    /// </summary>
    internal static unsafe void ReleaseOuterBoundaryCurveHandle(Handle_StepGeom_OuterBoundaryCurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Zeroes a parabola handle's pointer word.
    /// </summary>
    internal static unsafe Handle_StepGeom_Parabola* InitParabolaHandle(Handle_StepGeom_Parabola* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Assigns a parabola handle through cwno.
    /// </summary>
    internal static unsafe Handle_StepGeom_Parabola* AssignParabolaHandle(Handle_StepGeom_Parabola* a, Handle_StepGeom_Parabola* aHandle)
    {
        Handle_StepGeom_Parabola* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Parabola allocation through cwns.
    /// </summary>
    internal static unsafe void* AllocateParabola(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees parabola storage through cwnt.
    /// </summary>
    internal static unsafe void FreeParabola(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Zeroes a pcurve handle's first eight bytes; it pairs with the pcurve Copy method above.
    /// </summary>
    internal static unsafe Handle_StepGeom_Pcurve* InitPcurveHandle(Handle_StepGeom_Pcurve* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Assignment for a pcurve handle through cwno.
    /// </summary>
    internal static unsafe Handle_StepGeom_Pcurve* AssignPcurveHandle(Handle_StepGeom_Pcurve* a, Handle_StepGeom_Pcurve* aHandle)
    {
        Handle_StepGeom_Pcurve* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Pcurve allocation through cwns.
    /// </summary>
    internal static unsafe void* AllocatePcurve(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees pcurve storage through cwnt.
    /// </summary>
    internal static unsafe void FreePcurve(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Release for a pcurve handle through cwnq.
    /// </summary>
    internal static unsafe void ReleasePcurveHandle(Handle_StepGeom_Pcurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Assignment for a placement handle through cwno, reading the source pointer first.
    /// </summary>
    internal static unsafe Handle_StepGeom_Placement* AssignPlacementHandle(Handle_StepGeom_Placement* a, Handle_StepGeom_Placement* aHandle)
    {
        Handle_StepGeom_Placement* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Placement allocation through cwns.
    /// </summary>
    internal static unsafe void* AllocatePlacement(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees placement storage through cwnt.
    /// </summary>
    internal static unsafe void FreePlacement(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Zeroes a plane handle's pointer word.
    /// </summary>
    internal static unsafe Handle_StepGeom_Plane* InitPlaneHandle(Handle_StepGeom_Plane* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Assigns a plane handle through cwno.
    /// </summary>
    internal static unsafe Handle_StepGeom_Plane* AssignPlaneHandle(Handle_StepGeom_Plane* a, Handle_StepGeom_Plane* aHandle)
    {
        Handle_StepGeom_Plane* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Plane allocation through cwns.
    /// </summary>
    internal static unsafe void* AllocatePlane(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees plane storage through cwnt.
    /// </summary>
    internal static unsafe void FreePlane(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Point allocation: the caller's size goes to cwns.
    /// </summary>
    internal static unsafe void* AllocatePoint(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees point storage through cwnt.
    /// </summary>
    internal static unsafe void FreePoint(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Zeroes a point-on-curve handle.
    /// </summary>
    internal static unsafe Handle_StepGeom_PointOnCurve* InitPointOnCurveHandle(Handle_StepGeom_PointOnCurve* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copy for a point-on-curve handle: the eight-byte store, then cwnp on a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_PointOnCurve* CopyPointOnCurveHandle(Handle_StepGeom_PointOnCurve* a, Handle_StepGeom_PointOnCurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Assignment for a point-on-curve handle through cwno.
    /// </summary>
    internal static unsafe Handle_StepGeom_PointOnCurve* AssignPointOnCurveHandle(Handle_StepGeom_PointOnCurve* a, Handle_StepGeom_PointOnCurve* aHandle)
    {
        Handle_StepGeom_PointOnCurve* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Point-on-curve allocation through cwns.
    /// </summary>
    internal static unsafe void* AllocatePointOnCurve(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees point-on-curve storage through cwnt.
    /// </summary>
    internal static unsafe void FreePointOnCurve(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Release for a point-on-curve handle through cwnq.
    /// </summary>
    internal static unsafe void ReleasePointOnCurveHandle(Handle_StepGeom_PointOnCurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Zeroes a point-on-surface handle.
    /// </summary>
    internal static unsafe Handle_StepGeom_PointOnSurface* InitPointOnSurfaceHandle(Handle_StepGeom_PointOnSurface* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copy for a point-on-surface handle, with the store before the cwnp call.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_PointOnSurface* CopyPointOnSurfaceHandle(Handle_StepGeom_PointOnSurface* a, Handle_StepGeom_PointOnSurface* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Assignment for a point-on-surface handle through cwno.
    /// </summary>
    internal static unsafe Handle_StepGeom_PointOnSurface* AssignPointOnSurfaceHandle(Handle_StepGeom_PointOnSurface* a, Handle_StepGeom_PointOnSurface* aHandle)
    {
        Handle_StepGeom_PointOnSurface* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Point-on-surface allocation through cwns.
    /// </summary>
    internal static unsafe void* AllocatePointOnSurface(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees point-on-surface storage through cwnt.
    /// </summary>
    internal static unsafe void FreePointOnSurface(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Release for a point-on-surface handle through cwnq.
    /// </summary>
    internal static unsafe void ReleasePointOnSurfaceHandle(Handle_StepGeom_PointOnSurface* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Zeroes a point replica handle.
    /// </summary>
    internal static unsafe Handle_StepGeom_PointReplica* InitPointReplicaHandle(Handle_StepGeom_PointReplica* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copy for a point replica handle: the word is copied, then cwnp is called on a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_PointReplica* CopyPointReplicaHandle(Handle_StepGeom_PointReplica* a, Handle_StepGeom_PointReplica* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Assignment for a point replica handle through cwno.
    /// </summary>
    internal static unsafe Handle_StepGeom_PointReplica* AssignPointReplicaHandle(Handle_StepGeom_PointReplica* a, Handle_StepGeom_PointReplica* aHandle)
    {
        Handle_StepGeom_PointReplica* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Point replica allocation through cwns.
    /// </summary>
    internal static unsafe void* AllocatePointReplica(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees point replica storage through cwnt.
    /// </summary>
    internal static unsafe void FreePointReplica(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Release for a point replica handle through cwnq.
    /// </summary>
    internal static unsafe void ReleasePointReplicaHandle(Handle_StepGeom_PointReplica* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Zeroes a polyline handle's pointer word.
    /// </summary>
    internal static unsafe Handle_StepGeom_Polyline* InitPolylineHandle(Handle_StepGeom_Polyline* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Assigns a polyline handle through cwno.
    /// </summary>
    internal static unsafe Handle_StepGeom_Polyline* AssignPolylineHandle(Handle_StepGeom_Polyline* a, Handle_StepGeom_Polyline* aHandle)
    {
        Handle_StepGeom_Polyline* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Polyline allocation through cwns.
    /// </summary>
    internal static unsafe void* AllocatePolyline(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }

    /// <summary>
    /// Frees polyline storage through cwnt.
    /// </summary>
    internal static unsafe void FreePolyline(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Zeroes a quasi-uniform curve handle.
    /// </summary>
    internal static unsafe Handle_StepGeom_QuasiUniformCurve* InitQuasiUniformCurveHandle(Handle_StepGeom_QuasiUniformCurve* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Copy for a quasi-uniform curve handle, following the store-then-cwnp order used by every
    /// Copy method here.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_QuasiUniformCurve* CopyQuasiUniformCurveHandle(Handle_StepGeom_QuasiUniformCurve* a, Handle_StepGeom_QuasiUniformCurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);

        return a;
    }

    /// <summary>
    /// Assignment for a quasi-uniform curve handle: cwno gets the existing a and the pointer read
    /// from aHandle, and a is returned.
    /// </summary>
    internal static unsafe Handle_StepGeom_QuasiUniformCurve* AssignQuasiUniformCurveHandle(Handle_StepGeom_QuasiUniformCurve* a, Handle_StepGeom_QuasiUniformCurve* aHandle)
    {
        Handle_StepGeom_QuasiUniformCurve* ret;

        var objectPointer = *(Standard_Transient**)aHandle;
        cwno((Handle_Standard_Transient*)a, objectPointer);
        ret = a;
        return ret;
    }

    /// <summary>
    /// Quasi-uniform curve allocation: theSize goes to cwns unchanged, and the address is returned
    /// without a check.
    /// </summary>
    internal static unsafe void* AllocateQuasiUniformCurve(ulong theSize)
    {
        void* memory = cwns(theSize);

        return memory;
    }
}
