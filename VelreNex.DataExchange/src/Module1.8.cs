internal partial class Module1 {
    /// <summary>
    /// Wraps anItem in the handle storage at self and returns that same storage, so the result can
    /// be chained. A null anItem is stored and still passed to cwnp.
    /// </summary>
    internal static unsafe Handle_StepGeom_UniformSurfaceAndRationalBSplineSurface* buiz(Handle_StepGeom_UniformSurfaceAndRationalBSplineSurface* self, StepGeom_UniformSurfaceAndRationalBSplineSurface* anItem) {
        *(long*)self = (long)anItem;
        // The pointer must be written before this call. cwnp receives only the handle, so its
        // target has to be in place when it runs.
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Unwraps without calling cwnp, unlike the wrappers. It only reinterprets the stored word, and
    /// a null handle yields null.
    /// </summary>
    internal static unsafe StepGeom_UniformSurfaceAndRationalBSplineSurface* ckgv(Handle_StepGeom_UniformSurfaceAndRationalBSplineSurface* self) {
        // The handle's whole state is the pointer-sized word at offset 0. The read goes through
        // long, so this layout assumes 8-byte pointers.
        StepGeom_UniformSurfaceAndRationalBSplineSurface* result = (StepGeom_UniformSurfaceAndRationalBSplineSurface*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Same wrap pattern as buiz: store the pointer first, then call cwnp.
    /// </summary>
    internal static unsafe Handle_StepGeom_Vector* axqy(Handle_StepGeom_Vector* self, StepGeom_Vector* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Raw read of the word at offset 0, with no cwnp call and no null check on self.
    /// </summary>
    internal static unsafe StepGeom_Vector* ckhj(Handle_StepGeom_Vector* self) {
        StepGeom_Vector* result = (StepGeom_Vector*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Every block from here is released by ckhy through cwnt, so the two stay a matching pair.
    /// theSize is passed through unchanged, including zero.
    /// </summary>
    internal static unsafe void* ckhx(ulong theSize) {
        void* memory = cwns(theSize);
        return memory;
    }
    /// <summary>
    /// Releases through cwnt, the counterpart of the cwns allocation in ckhx.
    /// </summary>
    internal static unsafe void ckhy(void* theAddress) {
        cwnt(theAddress);
    }
    /// <summary>
    /// Runs the same teardown that ckik performs before any release.
    /// </summary>
    internal static unsafe void ckhz(StepRepr_Array1OfMaterialPropertyRepresentation* self) {
        ckic(self);
    }
    internal static unsafe int ckie(StepRepr_Array1OfMaterialPropertyRepresentation* self) {
        // Returns the 32-bit field at offset 0 of the array record as stored. There is no range or
        // null check, so self must point at a live array.
        int result = *(int*)self;
        return result;
    }
    /// <summary>
    /// Tears down the array and optionally frees it. Only bit 0 of flags is tested: set means
    /// release the block with cwnt after teardown, clear means teardown only. All other bits are
    /// ignored.
    /// </summary>
    internal static unsafe void* ckik(StepRepr_Array1OfMaterialPropertyRepresentation* self, uint flags) {
        // Teardown has to come first, because after cwnt the block at self may no longer be read.
        ckic(self);
        if ((flags & 1u) != 0u) {
            cwnt((void*)self);
        }
        // The original address is returned even when bit 0 released it. In that case it may be
        // compared but not dereferenced.
        void* result = (void*)self;
        return result;
    }
    /// <summary>
    /// Allocation for the PropertyDefinitionRepresentation array family. Pair it with ckiw, which
    /// releases through cwnt.
    /// </summary>
    internal static unsafe void* ckiv(ulong theSize) {
        void* memory = cwns(theSize);
        return memory;
    }
    internal static unsafe void ckiw(void* theAddress) {
        cwnt(theAddress);
    }
    /// <summary>
    /// Forwards to ckja, the same teardown that ckji runs before its optional release.
    /// </summary>
    internal static unsafe void ckix(StepRepr_Array1OfPropertyDefinitionRepresentation* self) {
        ckja(self);
    }
    /// <summary>
    /// Reads the 32-bit field at offset 0 unchecked, as ckie does for the material array.
    /// </summary>
    internal static unsafe int ckjc(StepRepr_Array1OfPropertyDefinitionRepresentation* self) {
        int result = *(int*)self;
        return result;
    }
    /// <summary>
    /// Same flags rule as ckik: bit 0 set frees the block after ckja, and the returned address is
    /// then stale.
    /// </summary>
    internal static unsafe void* ckji(StepRepr_Array1OfPropertyDefinitionRepresentation* self, uint flags) {
        ckja(self);
        if ((flags & 1u) != 0u) {
            cwnt((void*)self);
        }
        void* result = (void*)self;
        return result;
    }
    /// <summary>
    /// Allocation for the RepresentationItem array family. Pair it with ckju.
    /// </summary>
    internal static unsafe void* ckjt(ulong theSize) {
        void* memory = cwns(theSize);
        return memory;
    }
    internal static unsafe void ckju(void* theAddress) {
        cwnt(theAddress);
    }
    /// <summary>
    /// Forwards to ckjy, the teardown shared with ckkg.
    /// </summary>
    internal static unsafe void ckjv(StepRepr_Array1OfRepresentationItem* self) {
        ckjy(self);
    }
    internal static unsafe int ckka(StepRepr_Array1OfRepresentationItem* self) {
        int result = *(int*)self;
        return result;
    }
    /// <summary>
    /// Same flags rule as ckik. ckjy runs before cwnt, and the returned pointer must not be used
    /// once bit 0 freed it.
    /// </summary>
    internal static unsafe void* ckkg(StepRepr_Array1OfRepresentationItem* self, uint flags) {
        ckjy(self);
        if ((flags & 1u) != 0u) {
            cwnt((void*)self);
        }
        void* result = (void*)self;
        return result;
    }
    /// <summary>
    /// Wraps a ProductDefinitionUsage. cleu is the matching unwrap.
    /// </summary>
    internal static unsafe Handle_StepRepr_ProductDefinitionUsage* bngt(Handle_StepRepr_ProductDefinitionUsage* self, StepRepr_ProductDefinitionUsage* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_StepRepr_AssemblyComponentUsage* bngu(Handle_StepRepr_AssemblyComponentUsage* self, StepRepr_AssemblyComponentUsage* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_AssemblyComponentUsage* ckkr(Handle_StepRepr_AssemblyComponentUsage* self) {
        StepRepr_AssemblyComponentUsage* result = (StepRepr_AssemblyComponentUsage*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Forwards to cedz by viewing self as its StepBasic_ProductDefinitionRelationship part. This
    /// relies on that part starting at offset 0 of the record.
    /// </summary>
    internal static unsafe void ckkv(StepRepr_ProductDefinitionUsage* self) {
        cedz((StepBasic_ProductDefinitionRelationship*)self);
    }
    internal static unsafe Handle_StepRepr_AssemblyComponentUsageSubstitute* bnly(Handle_StepRepr_AssemblyComponentUsageSubstitute* self, StepRepr_AssemblyComponentUsageSubstitute* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_AssemblyComponentUsageSubstitute* ckli(Handle_StepRepr_AssemblyComponentUsageSubstitute* self) {
        StepRepr_AssemblyComponentUsageSubstitute* result = (StepRepr_AssemblyComponentUsageSubstitute*)*(long*)self;
        return result;
    }
    internal static unsafe StepRepr_CompositeShapeAspect* cklw(Handle_StepRepr_CompositeShapeAspect* self) {
        StepRepr_CompositeShapeAspect* result = (StepRepr_CompositeShapeAspect*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Empty-handle form: stores zero and skips cwnp, so an empty handle never reaches cwnp. ckvn
    /// on it returns null.
    /// </summary>
    internal static unsafe Handle_StepRepr_HArray1OfRepresentationItem* brgm(Handle_StepRepr_HArray1OfRepresentationItem* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Assignment. The source target is read before cwno runs, so a call with self equal to aHandle
    /// still passes the value held at entry. A null source is passed on as null, and self is
    /// returned for chaining.
    /// </summary>
    internal static unsafe Handle_StepRepr_HArray1OfRepresentationItem* ckmh(Handle_StepRepr_HArray1OfRepresentationItem* self, Handle_StepRepr_HArray1OfRepresentationItem* aHandle) {
        Handle_StepRepr_HArray1OfRepresentationItem* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)self, item);
        result = self;
        return result;
    }
    internal static unsafe Handle_StepRepr_CompoundRepresentationItem* bulr(Handle_StepRepr_CompoundRepresentationItem* self, StepRepr_CompoundRepresentationItem* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_CompoundRepresentationItem* ckmi(Handle_StepRepr_CompoundRepresentationItem* self) {
        StepRepr_CompoundRepresentationItem* result = (StepRepr_CompoundRepresentationItem*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Release goes through cwnq on the Standard_Transient view. Any handle here can take that path
    /// because all of them share the single-pointer layout.
    /// </summary>
    internal static unsafe void ckml(Handle_StepRepr_HArray1OfRepresentationItem* self) {
        cwnq((Handle_Standard_Transient*)self);
    }
    /// <summary>
    /// Frees through cwnt, like the other single-call release helpers in this class.
    /// </summary>
    internal static unsafe void ckmx(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void ckmy(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe Handle_StepRepr_ConfigurationDesign* bumh(Handle_StepRepr_ConfigurationDesign* self, StepRepr_ConfigurationDesign* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_ConfigurationDesign* ckmz(Handle_StepRepr_ConfigurationDesign* self) {
        StepRepr_ConfigurationDesign* result = (StepRepr_ConfigurationDesign*)*(long*)self;
        return result;
    }
    internal static unsafe Handle_StepRepr_ConfigurationEffectivity* bnbj(Handle_StepRepr_ConfigurationEffectivity* self, StepRepr_ConfigurationEffectivity* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_ConfigurationEffectivity* cknq(Handle_StepRepr_ConfigurationEffectivity* self) {
        StepRepr_ConfigurationEffectivity* result = (StepRepr_ConfigurationEffectivity*)*(long*)self;
        return result;
    }
    internal static unsafe Handle_StepRepr_ConfigurationItem* bnbl(Handle_StepRepr_ConfigurationItem* self, StepRepr_ConfigurationItem* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_ConfigurationItem* ckoe(Handle_StepRepr_ConfigurationItem* self) {
        StepRepr_ConfigurationItem* result = (StepRepr_ConfigurationItem*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Empty-handle form for the PropertyDefinitionRepresentation array: stores zero without
    /// calling cwnp.
    /// </summary>
    internal static unsafe Handle_StepRepr_HArray1OfPropertyDefinitionRepresentation* buny(Handle_StepRepr_HArray1OfPropertyDefinitionRepresentation* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Same assignment rule as ckmh: read the source word first, then call cwno with self.
    /// </summary>
    internal static unsafe Handle_StepRepr_HArray1OfPropertyDefinitionRepresentation* ckos(Handle_StepRepr_HArray1OfPropertyDefinitionRepresentation* self, Handle_StepRepr_HArray1OfPropertyDefinitionRepresentation* aHandle) {
        Handle_StepRepr_HArray1OfPropertyDefinitionRepresentation* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)self, item);
        result = self;
        return result;
    }
    internal static unsafe Handle_StepRepr_DataEnvironment* brks(Handle_StepRepr_DataEnvironment* self, StepRepr_DataEnvironment* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_DataEnvironment* ckot(Handle_StepRepr_DataEnvironment* self) {
        StepRepr_DataEnvironment* result = (StepRepr_DataEnvironment*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Handle release through cwnq, mirroring ckml for the other array handle type.
    /// </summary>
    internal static unsafe void ckow(Handle_StepRepr_HArray1OfPropertyDefinitionRepresentation* self) {
        cwnq((Handle_Standard_Transient*)self);
    }
    internal static unsafe Handle_StepRepr_Representation* bnmc(Handle_StepRepr_Representation* self, StepRepr_Representation* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_StepRepr_DefinitionalRepresentation* btgm(Handle_StepRepr_DefinitionalRepresentation* self, StepRepr_DefinitionalRepresentation* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_DefinitionalRepresentation* ckpi(Handle_StepRepr_DefinitionalRepresentation* self) {
        StepRepr_DefinitionalRepresentation* result = (StepRepr_DefinitionalRepresentation*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Forwards to ckpm through the StepRepr_Representation view, so the Representation part must
    /// sit at offset 0.
    /// </summary>
    internal static unsafe void ckpn(StepRepr_DefinitionalRepresentation* self) {
        ckpm((StepRepr_Representation*)self);
    }
    internal static unsafe Handle_StepRepr_DerivedShapeAspect* bupc(Handle_StepRepr_DerivedShapeAspect* self, StepRepr_DerivedShapeAspect* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_DerivedShapeAspect* ckpz(Handle_StepRepr_DerivedShapeAspect* self) {
        StepRepr_DerivedShapeAspect* result = (StepRepr_DerivedShapeAspect*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Forwards to cfzj through the StepRepr_ShapeAspect view. ckre does the same for
    /// StepRepr_Extension.
    /// </summary>
    internal static unsafe void ckqc(StepRepr_DerivedShapeAspect* self) {
        cfzj((StepRepr_ShapeAspect*)self);
    }
    internal static unsafe Handle_StepRepr_DescriptiveRepresentationItem* bnoz(Handle_StepRepr_DescriptiveRepresentationItem* self, StepRepr_DescriptiveRepresentationItem* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_DescriptiveRepresentationItem* ckqn(Handle_StepRepr_DescriptiveRepresentationItem* self) {
        StepRepr_DescriptiveRepresentationItem* result = (StepRepr_DescriptiveRepresentationItem*)*(long*)self;
        return result;
    }
    internal static unsafe Handle_StepRepr_Extension* buqd(Handle_StepRepr_Extension* self, StepRepr_Extension* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_Extension* ckrb(Handle_StepRepr_Extension* self) {
        StepRepr_Extension* result = (StepRepr_Extension*)*(long*)self;
        return result;
    }
    internal static unsafe void ckre(StepRepr_Extension* self) {
        cfzj((StepRepr_ShapeAspect*)self);
    }
    internal static unsafe Handle_StepRepr_ExternallyDefinedRepresentation* bnwt(Handle_StepRepr_ExternallyDefinedRepresentation* self, StepRepr_ExternallyDefinedRepresentation* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_ExternallyDefinedRepresentation* ckrp(Handle_StepRepr_ExternallyDefinedRepresentation* self) {
        StepRepr_ExternallyDefinedRepresentation* result = (StepRepr_ExternallyDefinedRepresentation*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Same base forwarding as ckpn, here for the externally defined representation.
    /// </summary>
    internal static unsafe void ckrs(StepRepr_ExternallyDefinedRepresentation* self) {
        ckpm((StepRepr_Representation*)self);
    }
    internal static unsafe Handle_StepRepr_FunctionallyDefinedTransformation* buqs(Handle_StepRepr_FunctionallyDefinedTransformation* self, StepRepr_FunctionallyDefinedTransformation* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_FunctionallyDefinedTransformation* cksd(Handle_StepRepr_FunctionallyDefinedTransformation* self) {
        StepRepr_FunctionallyDefinedTransformation* result = (StepRepr_FunctionallyDefinedTransformation*)*(long*)self;
        return result;
    }
    internal static unsafe Handle_StepRepr_GlobalUncertaintyAssignedContext* btma(Handle_StepRepr_GlobalUncertaintyAssignedContext* self, StepRepr_GlobalUncertaintyAssignedContext* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_GlobalUncertaintyAssignedContext* cksr(Handle_StepRepr_GlobalUncertaintyAssignedContext* self) {
        StepRepr_GlobalUncertaintyAssignedContext* result = (StepRepr_GlobalUncertaintyAssignedContext*)*(long*)self;
        return result;
    }
    internal static unsafe Handle_StepRepr_GlobalUnitAssignedContext* btkg(Handle_StepRepr_GlobalUnitAssignedContext* self, StepRepr_GlobalUnitAssignedContext* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_GlobalUnitAssignedContext* cktf(Handle_StepRepr_GlobalUnitAssignedContext* self) {
        StepRepr_GlobalUnitAssignedContext* result = (StepRepr_GlobalUnitAssignedContext*)*(long*)self;
        return result;
    }
    internal static unsafe Handle_StepRepr_HArray1OfMaterialPropertyRepresentation* brko(Handle_StepRepr_HArray1OfMaterialPropertyRepresentation* self, StepRepr_HArray1OfMaterialPropertyRepresentation* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_HArray1OfMaterialPropertyRepresentation* cktt(Handle_StepRepr_HArray1OfMaterialPropertyRepresentation* self) {
        StepRepr_HArray1OfMaterialPropertyRepresentation* result = (StepRepr_HArray1OfMaterialPropertyRepresentation*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Same name as the empty-handle buny above. The overload taking an item pointer wraps it and
    /// calls cwnp.
    /// </summary>
    internal static unsafe Handle_StepRepr_HArray1OfPropertyDefinitionRepresentation* buny(Handle_StepRepr_HArray1OfPropertyDefinitionRepresentation* self, StepRepr_HArray1OfPropertyDefinitionRepresentation* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_HArray1OfPropertyDefinitionRepresentation* ckuq(Handle_StepRepr_HArray1OfPropertyDefinitionRepresentation* self) {
        StepRepr_HArray1OfPropertyDefinitionRepresentation* result = (StepRepr_HArray1OfPropertyDefinitionRepresentation*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Item overload of brgm. Unlike the empty form, this one calls cwnp even when anItem is null.
    /// </summary>
    internal static unsafe Handle_StepRepr_HArray1OfRepresentationItem* brgm(Handle_StepRepr_HArray1OfRepresentationItem* self, StepRepr_HArray1OfRepresentationItem* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_HArray1OfRepresentationItem* ckvn(Handle_StepRepr_HArray1OfRepresentationItem* self) {
        StepRepr_HArray1OfRepresentationItem* result = (StepRepr_HArray1OfRepresentationItem*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Copy form: copies the raw word, then calls cwnp on the new holder. Afterwards both handles
    /// name the same item. This differs from the cwno-based assignment methods, which hand the new
    /// target to cwno.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepRepr_SequenceNodeOfSequenceOfMaterialPropertyRepresentation* ckwk(Handle_StepRepr_SequenceNodeOfSequenceOfMaterialPropertyRepresentation* self, Handle_StepRepr_SequenceNodeOfSequenceOfMaterialPropertyRepresentation* aHandle) {
        *(long*)self = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Forwards to dhnk. No base-sequence call is made here.
    /// </summary>
    internal static unsafe void ckwl(StepRepr_SequenceOfMaterialPropertyRepresentation* self) {
        dhnk(self);
    }
    /// <summary>
    /// Default form: only prepares the TCollection_BaseSequence part through cwny and leaves the
    /// sequence otherwise untouched.
    /// </summary>
    internal static unsafe StepRepr_SequenceOfMaterialPropertyRepresentation* ckwm(StepRepr_SequenceOfMaterialPropertyRepresentation* self) {
        cwny((TCollection_BaseSequence*)self);
        return self;
    }
    /// <summary>
    /// Copy form. cwny prepares the base part of self first so that dhnl fills an already prepared
    /// sequence from Other. Swapping the two calls would let dhnl run on an unprepared base.
    /// </summary>
#if VELRENEX_REPEAT // repeat of Module1.ckwm; the built copy is in Module1.2.2.cs
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe StepRepr_SequenceOfMaterialPropertyRepresentation* ckwm(StepRepr_SequenceOfMaterialPropertyRepresentation* self, StepRepr_SequenceOfMaterialPropertyRepresentation* Other) {
        cwny((TCollection_BaseSequence*)self);
        dhnl(self, Other);
        return self;
    }
#endif
    /// <summary>
    /// Empty-handle form: stores zero and makes no cwnp call.
    /// </summary>
    internal static unsafe Handle_StepRepr_HSequenceOfMaterialPropertyRepresentation* ckwn(Handle_StepRepr_HSequenceOfMaterialPropertyRepresentation* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Copy overload: raw word copy followed by cwnp, the same as ckwk.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepRepr_HSequenceOfMaterialPropertyRepresentation* ckwn(Handle_StepRepr_HSequenceOfMaterialPropertyRepresentation* self, Handle_StepRepr_HSequenceOfMaterialPropertyRepresentation* aHandle) {
        *(long*)self = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Item overload: wraps anItem and calls cwnp. The overload is chosen by argument type alone.
    /// </summary>
    internal static unsafe Handle_StepRepr_HSequenceOfMaterialPropertyRepresentation* ckwn(Handle_StepRepr_HSequenceOfMaterialPropertyRepresentation* self, StepRepr_HSequenceOfMaterialPropertyRepresentation* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Assignment through cwno. The source word is read first, so passing the same handle twice is
    /// handled consistently.
    /// </summary>
    internal static unsafe Handle_StepRepr_HSequenceOfMaterialPropertyRepresentation* ckwo(Handle_StepRepr_HSequenceOfMaterialPropertyRepresentation* self, Handle_StepRepr_HSequenceOfMaterialPropertyRepresentation* aHandle) {
        Handle_StepRepr_HSequenceOfMaterialPropertyRepresentation* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)self, item);
        result = self;
        return result;
    }
    internal static unsafe StepRepr_HSequenceOfMaterialPropertyRepresentation* ckwp(Handle_StepRepr_HSequenceOfMaterialPropertyRepresentation* self) {
        StepRepr_HSequenceOfMaterialPropertyRepresentation* result = (StepRepr_HSequenceOfMaterialPropertyRepresentation*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Release through cwnq on the generic handle view.
    /// </summary>
    internal static unsafe void ckwx(Handle_StepRepr_HSequenceOfMaterialPropertyRepresentation* self) {
        cwnq((Handle_Standard_Transient*)self);
    }
    /// <summary>
    /// Copy form for the RepresentationItem node handle, following the same word-copy then cwnp
    /// order as ckwk.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepRepr_SequenceNodeOfSequenceOfRepresentationItem* ckxi(Handle_StepRepr_SequenceNodeOfSequenceOfRepresentationItem* self, Handle_StepRepr_SequenceNodeOfSequenceOfRepresentationItem* aHandle) {
        *(long*)self = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Forwards to dhnm without touching the base sequence.
    /// </summary>
    internal static unsafe void ckxj(StepRepr_SequenceOfRepresentationItem* self) {
        dhnm(self);
    }
    /// <summary>
    /// Default form: cwny prepares the base sequence part, and self is returned.
    /// </summary>
    internal static unsafe StepRepr_SequenceOfRepresentationItem* ckxk(StepRepr_SequenceOfRepresentationItem* self) {
        cwny((TCollection_BaseSequence*)self);
        return self;
    }
    /// <summary>
    /// Copy form: cwny runs before dhnn for the same reason as in the material sequence copy.
    /// </summary>
#if VELRENEX_REPEAT // repeat of Module1.ckxk; the built copy is in Module1.2.2.cs
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe StepRepr_SequenceOfRepresentationItem* ckxk(StepRepr_SequenceOfRepresentationItem* self, StepRepr_SequenceOfRepresentationItem* Other) {
        cwny((TCollection_BaseSequence*)self);
        dhnn(self, Other);
        return self;
    }
#endif
    /// <summary>
    /// Empty-handle form: zero stored and no cwnp call, so ckxn on it returns null.
    /// </summary>
    internal static unsafe Handle_StepRepr_HSequenceOfRepresentationItem* ckxl(Handle_StepRepr_HSequenceOfRepresentationItem* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Copy overload: both handles end up with the same word, then cwnp runs for self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepRepr_HSequenceOfRepresentationItem* ckxl(Handle_StepRepr_HSequenceOfRepresentationItem* self, Handle_StepRepr_HSequenceOfRepresentationItem* aHandle) {
        *(long*)self = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_StepRepr_HSequenceOfRepresentationItem* ckxl(Handle_StepRepr_HSequenceOfRepresentationItem* self, StepRepr_HSequenceOfRepresentationItem* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Assignment via cwno, with the source read before the call.
    /// </summary>
    internal static unsafe Handle_StepRepr_HSequenceOfRepresentationItem* ckxm(Handle_StepRepr_HSequenceOfRepresentationItem* self, Handle_StepRepr_HSequenceOfRepresentationItem* aHandle) {
        Handle_StepRepr_HSequenceOfRepresentationItem* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)self, item);
        result = self;
        return result;
    }
    internal static unsafe StepRepr_HSequenceOfRepresentationItem* ckxn(Handle_StepRepr_HSequenceOfRepresentationItem* self) {
        StepRepr_HSequenceOfRepresentationItem* result = (StepRepr_HSequenceOfRepresentationItem*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Release via cwnq, pairing with the cwnp calls made by the ckxl overloads.
    /// </summary>
    internal static unsafe void ckxv(Handle_StepRepr_HSequenceOfRepresentationItem* self) {
        cwnq((Handle_Standard_Transient*)self);
    }
    internal static unsafe Handle_StepRepr_ItemDefinedTransformation* bush(Handle_StepRepr_ItemDefinedTransformation* self, StepRepr_ItemDefinedTransformation* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_ItemDefinedTransformation* ckyg(Handle_StepRepr_ItemDefinedTransformation* self) {
        StepRepr_ItemDefinedTransformation* result = (StepRepr_ItemDefinedTransformation*)*(long*)self;
        return result;
    }
    internal static unsafe Handle_StepRepr_MakeFromUsageOption* busw(Handle_StepRepr_MakeFromUsageOption* self, StepRepr_MakeFromUsageOption* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_MakeFromUsageOption* ckyu(Handle_StepRepr_MakeFromUsageOption* self) {
        StepRepr_MakeFromUsageOption* result = (StepRepr_MakeFromUsageOption*)*(long*)self;
        return result;
    }
    internal static unsafe Handle_StepRepr_MappedItem* bnyk(Handle_StepRepr_MappedItem* self, StepRepr_MappedItem* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_MappedItem* ckzi(Handle_StepRepr_MappedItem* self) {
        StepRepr_MappedItem* result = (StepRepr_MappedItem*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Frees through cwnt. The caller must pass an address from the cwns-based allocators.
    /// </summary>
    internal static unsafe void ckzw(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void ckzx(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe Handle_StepRepr_MaterialDesignation* bnmb(Handle_StepRepr_MaterialDesignation* self, StepRepr_MaterialDesignation* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_MaterialDesignation* ckzy(Handle_StepRepr_MaterialDesignation* self) {
        StepRepr_MaterialDesignation* result = (StepRepr_MaterialDesignation*)*(long*)self;
        return result;
    }
    internal static unsafe Handle_StepRepr_PropertyDefinition* bnmi(Handle_StepRepr_PropertyDefinition* self, StepRepr_PropertyDefinition* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_StepRepr_MaterialProperty* buun(Handle_StepRepr_MaterialProperty* self, StepRepr_MaterialProperty* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_MaterialProperty* clap(Handle_StepRepr_MaterialProperty* self) {
        StepRepr_MaterialProperty* result = (StepRepr_MaterialProperty*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Forwards to clat through the StepRepr_PropertyDefinition view. clej uses the same path for
    /// the product definition shape.
    /// </summary>
    internal static unsafe void clau(StepRepr_MaterialProperty* self) {
        clat((StepRepr_PropertyDefinition*)self);
    }
    internal static unsafe void clbg(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe void clbh(void* theAddress) {
        cwnt(theAddress);
    }
    internal static unsafe Handle_StepRepr_PropertyDefinitionRepresentation* brkp(Handle_StepRepr_PropertyDefinitionRepresentation* self, StepRepr_PropertyDefinitionRepresentation* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe Handle_StepRepr_MaterialPropertyRepresentation* brkq(Handle_StepRepr_MaterialPropertyRepresentation* self, StepRepr_MaterialPropertyRepresentation* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_MaterialPropertyRepresentation* clbi(Handle_StepRepr_MaterialPropertyRepresentation* self) {
        StepRepr_MaterialPropertyRepresentation* result = (StepRepr_MaterialPropertyRepresentation*)*(long*)self;
        return result;
    }
    internal static unsafe Handle_StepRepr_MeasureRepresentationItem* buvp(Handle_StepRepr_MeasureRepresentationItem* self, StepRepr_MeasureRepresentationItem* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_MeasureRepresentationItem* clcc(Handle_StepRepr_MeasureRepresentationItem* self) {
        StepRepr_MeasureRepresentationItem* result = (StepRepr_MeasureRepresentationItem*)*(long*)self;
        return result;
    }
    internal static unsafe Handle_StepRepr_NextAssemblyUsageOccurrence* bvgg(Handle_StepRepr_NextAssemblyUsageOccurrence* self, StepRepr_NextAssemblyUsageOccurrence* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_NextAssemblyUsageOccurrence* clcq(Handle_StepRepr_NextAssemblyUsageOccurrence* self) {
        StepRepr_NextAssemblyUsageOccurrence* result = (StepRepr_NextAssemblyUsageOccurrence*)*(long*)self;
        return result;
    }
    internal static unsafe Handle_StepRepr_ParametricRepresentationContext* btky(Handle_StepRepr_ParametricRepresentationContext* self, StepRepr_ParametricRepresentationContext* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_ParametricRepresentationContext* clde(Handle_StepRepr_ParametricRepresentationContext* self) {
        StepRepr_ParametricRepresentationContext* result = (StepRepr_ParametricRepresentationContext*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Forwards to cjau through the StepRepr_RepresentationContext view, so that part must begin at
    /// offset 0.
    /// </summary>
    internal static unsafe void cldh(StepRepr_ParametricRepresentationContext* self) {
        cjau((StepRepr_RepresentationContext*)self);
    }
    internal static unsafe Handle_StepRepr_ProductConcept* bumg(Handle_StepRepr_ProductConcept* self, StepRepr_ProductConcept* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_ProductConcept* clds(Handle_StepRepr_ProductConcept* self) {
        StepRepr_ProductConcept* result = (StepRepr_ProductConcept*)*(long*)self;
        return result;
    }
    internal static unsafe Handle_StepRepr_ProductDefinitionShape* bocr(Handle_StepRepr_ProductDefinitionShape* self, StepRepr_ProductDefinitionShape* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_ProductDefinitionShape* cleg(Handle_StepRepr_ProductDefinitionShape* self) {
        StepRepr_ProductDefinitionShape* result = (StepRepr_ProductDefinitionShape*)*(long*)self;
        return result;
    }
    internal static unsafe void clej(StepRepr_ProductDefinitionShape* self) {
        clat((StepRepr_PropertyDefinition*)self);
    }
    internal static unsafe StepRepr_ProductDefinitionUsage* cleu(Handle_StepRepr_ProductDefinitionUsage* self) {
        StepRepr_ProductDefinitionUsage* result = (StepRepr_ProductDefinitionUsage*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Copy overload: raw word copy then cwnp. The next clff overload takes an item pointer
    /// instead.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepRepr_PromissoryUsageOccurrence* clff(Handle_StepRepr_PromissoryUsageOccurrence* self, Handle_StepRepr_PromissoryUsageOccurrence* aHandle) {
        *(long*)self = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    /// <summary>
    /// Item overload of clff: the pointer is stored before cwnp runs.
    /// </summary>
    internal static unsafe Handle_StepRepr_PromissoryUsageOccurrence* clff(Handle_StepRepr_PromissoryUsageOccurrence* self, StepRepr_PromissoryUsageOccurrence* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_PromissoryUsageOccurrence* clfg(Handle_StepRepr_PromissoryUsageOccurrence* self) {
        StepRepr_PromissoryUsageOccurrence* result = (StepRepr_PromissoryUsageOccurrence*)*(long*)self;
        return result;
    }
    /// <summary>
    /// Unwraps without calling cwnp. clat-based teardown is reached through clau and clej, not from
    /// here.
    /// </summary>
    internal static unsafe StepRepr_PropertyDefinition* clfu(Handle_StepRepr_PropertyDefinition* self) {
        StepRepr_PropertyDefinition* result = (StepRepr_PropertyDefinition*)*(long*)self;
        return result;
    }
    internal static unsafe Handle_StepRepr_PropertyDefinitionRelationship* brkt(Handle_StepRepr_PropertyDefinitionRelationship* self, StepRepr_PropertyDefinitionRelationship* anItem) {
        *(long*)self = (long)anItem;
        cwnp((Handle_Standard_Transient*)self);
        return self;
    }
    internal static unsafe StepRepr_PropertyDefinitionRelationship* clgf(Handle_StepRepr_PropertyDefinitionRelationship* self) {
        StepRepr_PropertyDefinitionRelationship* result = (StepRepr_PropertyDefinitionRelationship*)*(long*)self;
        return result;
    }
    internal static unsafe StepRepr_PropertyDefinitionRepresentation* clgt(Handle_StepRepr_PropertyDefinitionRepresentation* self) {
        StepRepr_PropertyDefinitionRepresentation* result = (StepRepr_PropertyDefinitionRepresentation*)*(long*)self;
        return result;
    }
}
