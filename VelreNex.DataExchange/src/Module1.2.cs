partial class Module1
    {
        /// <summary>
        /// Passes theAddress straight to cwnt with no check of its own, so a null pointer or any
        /// other value reaches cwnt unchanged. Every void-pointer method in this class part has
        /// this same one-call body.
        /// </summary>
        internal static unsafe void bqad(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Views the typed handle pointer as a Handle_Standard_Transient pointer and hands it to
        /// cwnq. The cast changes only the static type, so cwnq receives the same address the
        /// caller passed.
        /// </summary>
        internal static unsafe void bqae(Handle_StepBasic_ProductConceptContext* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Assignment-style helper: it reads the object pointer stored in aHandle, gives cwno both
        /// the destination handle a and that pointer, then returns a. The code treats each handle
        /// as one pointer-sized word at offset zero, so the reads here and the long copies
        /// elsewhere in this class part depend on that layout.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductContext* bqap(
            Handle_StepBasic_ProductContext* a,
            Handle_StepBasic_ProductContext* aHandle
        )
        {
            Handle_StepBasic_ProductContext* handleStepBasicProductContextPtr;
            // The first pointer-sized word of aHandle is taken as the held Standard_Transient
            // pointer. aHandle is dereferenced without a null check, so it must point to readable
            // handle storage.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            // The source pointer was captured on the line above, before cwno runs. Even when a and
            // aHandle are the same address, cwno gets the value aHandle held on entry. This method
            // never writes to a itself; any change to a is left to cwno.
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicProductContextPtr = a;
            // The result is the caller's own a, at the same address, not a new handle, so the call
            // can be chained or used inside an expression.
            return handleStepBasicProductContextPtr;
        }

        /// <summary>
        /// Forwards the byte count to cwns and returns its pointer as is. theSize is unsigned, so a
        /// negative count cannot arrive, while zero passes through untouched.
        /// </summary>
        internal static unsafe void* bqaq(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Same single call to cwnt as bqad; like every address method here, it adds no checking.
        /// </summary>
        internal static unsafe void bqar(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Copy-style helper: it overwrites the 8-byte word of a with the word of aHandle, passes a
        /// to cwnp, and returns a. Whatever a held before is overwritten without first going to
        /// cwnq.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionContext* bqbc(
            Handle_StepBasic_ProductDefinitionContext* a,
            Handle_StepBasic_ProductDefinitionContext* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // cwnp runs only after the copy, so it sees a already holding the source's pointer. If
            // aHandle holds zero, as after the one-argument bqbc, a becomes zero and cwnp still
            // receives a.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Writes zero into the 8-byte word at a and returns a. Any earlier value in a is
        /// overwritten without being passed to cwnq.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinition* bnbf(Handle_StepBasic_ProductDefinition* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Same steps as bqap, for product-definition handles: the source pointer is read first,
        /// then cwno receives the destination and that pointer.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinition* bqbd(
            Handle_StepBasic_ProductDefinition* a,
            Handle_StepBasic_ProductDefinition* aHandle
        )
        {
            Handle_StepBasic_ProductDefinition* handleStepBasicProductDefinitionPtr;
            // Read before the call, so a self-assignment with a equal to aHandle still hands cwno
            // the original pointer.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            // The destination is widened to the base handle type, so one cwno serves every handle
            // type in this class part.
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicProductDefinitionPtr = a;
            return handleStepBasicProductDefinitionPtr;
        }

        /// <summary>
        /// Size forwarder to cwns; its body matches bqaq.
        /// </summary>
        internal static unsafe void* bqbe(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt; a block from any size method here can reach cwnt through any
        /// of these, since all of them call the same cwnt.
        /// </summary>
        internal static unsafe void bqbf(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// One-argument overload of bqbc. C# picks the overload by argument count, so bqbc(a)
        /// zeroes the handle while bqbc(a, aHandle) copies into it.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionContext* bqbc(Handle_StepBasic_ProductDefinitionContext* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Assignment counterpart of the two-argument bqbc: the copy overload writes a directly,
        /// whereas here only cwno can change a.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionContext* bqbq(
            Handle_StepBasic_ProductDefinitionContext* a,
            Handle_StepBasic_ProductDefinitionContext* aHandle
        )
        {
            Handle_StepBasic_ProductDefinitionContext* handleStepBasicProductDefinitionContextPtr;
            // aHandle must be non-null; its leading word is read with no guard.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicProductDefinitionContextPtr = a;
            return handleStepBasicProductDefinitionContextPtr;
        }

        /// <summary>
        /// Size forwarder; the pointer returned is whatever cwns returns, including any null it may
        /// give back.
        /// </summary>
        internal static unsafe void* bqbr(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder with the same body as bqad.
        /// </summary>
        internal static unsafe void bqbs(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Hands the product-definition-context handle, viewed as a base handle, to cwnq; a pointer
        /// to a zeroed handle is passed along like any other.
        /// </summary>
        internal static unsafe void bqbt(Handle_StepBasic_ProductDefinitionContext* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Zeroing helper for effectivity handles: the whole 8-byte word becomes 0L and the same
        /// pointer is returned.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionEffectivity* bnbh(Handle_StepBasic_ProductDefinitionEffectivity* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Assignment helper for effectivity handles, built like bqap: capture the source pointer,
        /// call cwno, return a.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionEffectivity* bqce(
            Handle_StepBasic_ProductDefinitionEffectivity* a,
            Handle_StepBasic_ProductDefinitionEffectivity* aHandle
        )
        {
            Handle_StepBasic_ProductDefinitionEffectivity* handleStepBasicProductDefinitionEffectivityPtr;
            // Taking the pointer here, before cwno, fixes the value passed even if cwno later
            // writes into the same storage.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicProductDefinitionEffectivityPtr = a;
            return handleStepBasicProductDefinitionEffectivityPtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqcf(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqcg(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Zeroing helper for formation handles; it returns its argument so the result can be used
        /// inline.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionFormation* bnbe(Handle_StepBasic_ProductDefinitionFormation* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Assignment helper for formation handles; it reads aHandle and leaves a's contents to
        /// cwno.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionFormation* bqcr(
            Handle_StepBasic_ProductDefinitionFormation* a,
            Handle_StepBasic_ProductDefinitionFormation* aHandle
        )
        {
            Handle_StepBasic_ProductDefinitionFormation* handleStepBasicProductDefinitionFormationPtr;
            // Example: if aHandle's word is zero, a null Standard_Transient pointer is passed to
            // cwno together with a.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicProductDefinitionFormationPtr = a;
            return handleStepBasicProductDefinitionFormationPtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqcs(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqct(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Passes the formation handle, as a base handle pointer, to cwnq with no other step.
        /// </summary>
        internal static unsafe void bqcu(Handle_StepBasic_ProductDefinitionFormation* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Zeroing overload of bqdf; the two-argument bqdf below copies instead.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionFormationRelationship* bqdf(Handle_StepBasic_ProductDefinitionFormationRelationship* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Copy overload of bqdf: the word of aHandle is copied into a, then a goes to cwnp.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionFormationRelationship* bqdf(
            Handle_StepBasic_ProductDefinitionFormationRelationship* a,
            Handle_StepBasic_ProductDefinitionFormationRelationship* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // The copy has already happened, so cwnp is given a handle that holds the same pointer
            // as aHandle.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Assignment helper for formation-relationship handles; unlike bqdf, it does not write a
        /// itself.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionFormationRelationship* bqdg(
            Handle_StepBasic_ProductDefinitionFormationRelationship* a,
            Handle_StepBasic_ProductDefinitionFormationRelationship* aHandle
        )
        {
            Handle_StepBasic_ProductDefinitionFormationRelationship* handleStepBasicProductDefinitionFormationRelationshipPtr;
            // The source word is read with no null check on aHandle.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicProductDefinitionFormationRelationshipPtr = a;
            return handleStepBasicProductDefinitionFormationRelationshipPtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqdh(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqdi(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Gives the formation-relationship handle to cwnq through the base handle type.
        /// </summary>
        internal static unsafe void bqdj(Handle_StepBasic_ProductDefinitionFormationRelationship* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Zeroing overload of bqdu for specified-source formation handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionFormationWithSpecifiedSource* bqdu(Handle_StepBasic_ProductDefinitionFormationWithSpecifiedSource* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Copy overload of bqdu: one 8-byte word moves from aHandle to a before cwnp runs.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionFormationWithSpecifiedSource* bqdu(
            Handle_StepBasic_ProductDefinitionFormationWithSpecifiedSource* a,
            Handle_StepBasic_ProductDefinitionFormationWithSpecifiedSource* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // If the order were reversed, cwnp would see a's old contents instead of the copied
            // pointer.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Assignment helper, bqap-style, for specified-source formation handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionFormationWithSpecifiedSource* bqdv(
            Handle_StepBasic_ProductDefinitionFormationWithSpecifiedSource* a,
            Handle_StepBasic_ProductDefinitionFormationWithSpecifiedSource* aHandle
        )
        {
            Handle_StepBasic_ProductDefinitionFormationWithSpecifiedSource* handleStepBasicProductDefinitionFormationWithSpecifiedSourcePtr;
            // Captured first so that cwno receives the source pointer as it was on entry.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicProductDefinitionFormationWithSpecifiedSourcePtr = a;
            return handleStepBasicProductDefinitionFormationWithSpecifiedSourcePtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqdw(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqdx(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Passes the specified-source formation handle to cwnq as a base handle.
        /// </summary>
        internal static unsafe void bqdy(Handle_StepBasic_ProductDefinitionFormationWithSpecifiedSource* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Zeroing helper for product-definition-relationship handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionRelationship* bncu(Handle_StepBasic_ProductDefinitionRelationship* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Assignment helper for product-definition-relationship handles; it returns a unchanged in
        /// address.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionRelationship* bqej(
            Handle_StepBasic_ProductDefinitionRelationship* a,
            Handle_StepBasic_ProductDefinitionRelationship* aHandle
        )
        {
            Handle_StepBasic_ProductDefinitionRelationship* handleStepBasicProductDefinitionRelationshipPtr;
            // Reads the held pointer from the first word of aHandle.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicProductDefinitionRelationshipPtr = a;
            return handleStepBasicProductDefinitionRelationshipPtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqek(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqel(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Copy helper for document array handles: the array handle word is duplicated into a, then
        /// a goes to cwnp.
        /// </summary>
        internal static unsafe Handle_StepBasic_HArray1OfDocument* bqew(
            Handle_StepBasic_HArray1OfDocument* a,
            Handle_StepBasic_HArray1OfDocument* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // Works on the handle word only; the array it refers to is not copied by this method.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Zeroing helper for product definitions with associated documents.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionWithAssociatedDocuments* bnwr(Handle_StepBasic_ProductDefinitionWithAssociatedDocuments* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Assignment helper with the bqap steps, for product definitions with associated
        /// documents.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductDefinitionWithAssociatedDocuments* bqey(Handle_StepBasic_ProductDefinitionWithAssociatedDocuments* a, Handle_StepBasic_ProductDefinitionWithAssociatedDocuments* aHandle)
        {
            Handle_StepBasic_ProductDefinitionWithAssociatedDocuments* handleStepBasicProductDefinitionWithAssociatedDocumentsPtr;
            // The value read here is what cwno gets, even if a and aHandle alias.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicProductDefinitionWithAssociatedDocumentsPtr = a;
            return handleStepBasicProductDefinitionWithAssociatedDocumentsPtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqez(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqfa(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Hands the associated-documents handle to cwnq as a base handle.
        /// </summary>
        internal static unsafe void bqfb(Handle_StepBasic_ProductDefinitionWithAssociatedDocuments* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Zeroing helper for product category handles; 0L fills the whole word.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductCategory* bnym(Handle_StepBasic_ProductCategory* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Copy helper for product array handles; only the handle word moves, then cwnp sees a.
        /// </summary>
        internal static unsafe Handle_StepBasic_HArray1OfProduct* bqfm(
            Handle_StepBasic_HArray1OfProduct* a,
            Handle_StepBasic_HArray1OfProduct* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // Called after the copy, so the new pointer, not a's old one, is what a holds when
            // cwnp runs.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Zeroing overload of bqfo; the two-argument form copies instead.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductRelatedProductCategory* bqfo(Handle_StepBasic_ProductRelatedProductCategory* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Copy overload of bqfo for product-related category handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductRelatedProductCategory* bqfo(
            Handle_StepBasic_ProductRelatedProductCategory* a,
            Handle_StepBasic_ProductRelatedProductCategory* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // Same post-copy cwnp step as in the two-argument bqbc.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Assignment helper for product-related category handles, following bqap.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductRelatedProductCategory* bqfp(
            Handle_StepBasic_ProductRelatedProductCategory* a,
            Handle_StepBasic_ProductRelatedProductCategory* aHandle
        )
        {
            Handle_StepBasic_ProductRelatedProductCategory* 
            handleStepBasicProductRelatedProductCategoryPtr;
            // aHandle's leading word is read without a guard.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicProductRelatedProductCategoryPtr = a;
            return handleStepBasicProductRelatedProductCategoryPtr;
        }

        /// <summary>
        /// Although it sits among the related-category methods, this takes a plain product category
        /// handle and sends it to cwnq.
        /// </summary>
        internal static unsafe void bqfq(Handle_StepBasic_ProductCategory* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqfr(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqfs(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Hands the product-related category handle to cwnq as a base handle.
        /// </summary>
        internal static unsafe void bqft(Handle_StepBasic_ProductRelatedProductCategory* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Zeroing overload of bqge for product type handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductType* bqge(Handle_StepBasic_ProductType* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Copy overload of bqge: copy the word, then call cwnp on a.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductType* bqge(
            Handle_StepBasic_ProductType* a,
            Handle_StepBasic_ProductType* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // Example: if aHandle holds zero, a ends up zero, exactly as after bqge(a), but cwnp
            // is still called.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Assignment helper for product type handles; only cwno can alter a.
        /// </summary>
        internal static unsafe Handle_StepBasic_ProductType* bqgf(
            Handle_StepBasic_ProductType* a,
            Handle_StepBasic_ProductType* aHandle
        )
        {
            Handle_StepBasic_ProductType* handleStepBasicProductTypePtr;
            // Captured before cwno, which matters when a and aHandle are the same handle.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicProductTypePtr = a;
            return handleStepBasicProductTypePtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqgg(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqgh(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Sends the product type handle to cwnq through the base handle pointer.
        /// </summary>
        internal static unsafe void bqgi(Handle_StepBasic_ProductType* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Zeroing overload of bqgt for ratio measure handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_RatioMeasureWithUnit* bqgt(Handle_StepBasic_RatioMeasureWithUnit* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Copy overload of bqgt for ratio measure handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_RatioMeasureWithUnit* bqgt(
            Handle_StepBasic_RatioMeasureWithUnit* a,
            Handle_StepBasic_RatioMeasureWithUnit* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // cwnp follows the raw copy, as in every two-argument copy helper here.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Assignment helper for ratio measure handles with the bqap steps.
        /// </summary>
        internal static unsafe Handle_StepBasic_RatioMeasureWithUnit* bqgu(
            Handle_StepBasic_RatioMeasureWithUnit* a,
            Handle_StepBasic_RatioMeasureWithUnit* aHandle
        )
        {
            Handle_StepBasic_RatioMeasureWithUnit* handleStepBasicRatioMeasureWithUnitPtr;
            // Reads the held pointer first; the method has no null check on aHandle.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicRatioMeasureWithUnitPtr = a;
            return handleStepBasicRatioMeasureWithUnitPtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqgv(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqgw(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Hands the ratio measure handle to cwnq as a base handle.
        /// </summary>
        internal static unsafe void bqgx(Handle_StepBasic_RatioMeasureWithUnit* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Zeroing overload of bqhi for role association handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_RoleAssociation* bqhi(Handle_StepBasic_RoleAssociation* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Copy overload of bqhi: the source word is written into a, then a goes to cwnp.
        /// </summary>
        internal static unsafe Handle_StepBasic_RoleAssociation* bqhi(
            Handle_StepBasic_RoleAssociation* a,
            Handle_StepBasic_RoleAssociation* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // cwnp receives a, not aHandle, after both hold the same word.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Assignment helper for role association handles; a is left for cwno to update.
        /// </summary>
        internal static unsafe Handle_StepBasic_RoleAssociation* bqhj(
            Handle_StepBasic_RoleAssociation* a,
            Handle_StepBasic_RoleAssociation* aHandle
        )
        {
            Handle_StepBasic_RoleAssociation* handleStepBasicRoleAssociationPtr;
            // Source pointer taken before the call so aliasing cannot change it.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicRoleAssociationPtr = a;
            return handleStepBasicRoleAssociationPtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqhk(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqhl(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Sends the role association handle to cwnq as a base handle.
        /// </summary>
        internal static unsafe void bqhm(Handle_StepBasic_RoleAssociation* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Zeroing helper for security classification handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_SecurityClassification* bnbm(Handle_StepBasic_SecurityClassification* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Assignment helper for security classification handles, following bqap.
        /// </summary>
        internal static unsafe Handle_StepBasic_SecurityClassification* bqhx(
            Handle_StepBasic_SecurityClassification* a,
            Handle_StepBasic_SecurityClassification* aHandle
        )
        {
            Handle_StepBasic_SecurityClassification* handleStepBasicSecurityClassificationPtr;
            // The leading word of aHandle is used as the Standard_Transient pointer.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicSecurityClassificationPtr = a;
            return handleStepBasicSecurityClassificationPtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqhy(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqhz(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Hands the security classification handle to cwnq.
        /// </summary>
        internal static unsafe void bqia(Handle_StepBasic_SecurityClassification* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Size forwarder to cwns; it differs from bqaq only in name.
        /// </summary>
        internal static unsafe void* bqil(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqim(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Copy helper for SI unit handles: copy the word, then pass a to cwnp.
        /// </summary>
        internal static unsafe Handle_StepBasic_SiUnit* bqix(
            Handle_StepBasic_SiUnit* a,
            Handle_StepBasic_SiUnit* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // Runs after the copy so that a already holds the SI unit pointer.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqiy(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqiz(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Copy helper for combined SI and area unit handles, with the same two steps as bqix.
        /// </summary>
        internal static unsafe Handle_StepBasic_SiUnitAndAreaUnit* bqjk(
            Handle_StepBasic_SiUnitAndAreaUnit* a,
            Handle_StepBasic_SiUnitAndAreaUnit* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // Post-copy call to cwnp with the destination handle.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Sends an SI unit handle to cwnq as a base handle.
        /// </summary>
        internal static unsafe void bqjl(Handle_StepBasic_SiUnit* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqjm(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqjn(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Copy helper for SI and length unit handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_SiUnitAndLengthUnit* bqjy(
            Handle_StepBasic_SiUnitAndLengthUnit* a,
            Handle_StepBasic_SiUnitAndLengthUnit* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // cwnp is given a after the copied word is in place.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqjz(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqka(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Copy helper for SI and mass unit handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_SiUnitAndMassUnit* bqkl(
            Handle_StepBasic_SiUnitAndMassUnit* a,
            Handle_StepBasic_SiUnitAndMassUnit* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // Post-copy cwnp call on a.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqkm(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqkn(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Copy helper for SI and plane angle unit handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_SiUnitAndPlaneAngleUnit* bqky(
            Handle_StepBasic_SiUnitAndPlaneAngleUnit* a,
            Handle_StepBasic_SiUnitAndPlaneAngleUnit* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // Post-copy cwnp call on a.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqkz(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqla(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Copy helper for SI and ratio unit handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_SiUnitAndRatioUnit* bqll(
            Handle_StepBasic_SiUnitAndRatioUnit* a,
            Handle_StepBasic_SiUnitAndRatioUnit* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqlm(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqln(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Copy helper for SI and solid angle unit handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_SiUnitAndSolidAngleUnit* bqly(
            Handle_StepBasic_SiUnitAndSolidAngleUnit* a,
            Handle_StepBasic_SiUnitAndSolidAngleUnit* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqlz(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqma(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Copy overload of bqml for thermodynamic temperature unit handles; the one-argument bqml
        /// further down zeroes instead.
        /// </summary>
        internal static unsafe Handle_StepBasic_ThermodynamicTemperatureUnit* bqml(
            Handle_StepBasic_ThermodynamicTemperatureUnit* a,
            Handle_StepBasic_ThermodynamicTemperatureUnit* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Copy helper for combined SI and thermodynamic temperature unit handles, with the same
        /// copy-then-cwnp order.
        /// </summary>
        internal static unsafe Handle_StepBasic_SiUnitAndThermodynamicTemperatureUnit* bqmm(
            Handle_StepBasic_SiUnitAndThermodynamicTemperatureUnit* a,
            Handle_StepBasic_SiUnitAndThermodynamicTemperatureUnit* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqmn(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqmo(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Copy helper for SI and time unit handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_SiUnitAndTimeUnit* bqmz(
            Handle_StepBasic_SiUnitAndTimeUnit* a,
            Handle_StepBasic_SiUnitAndTimeUnit* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqna(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqnb(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Copy helper for SI and volume unit handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_SiUnitAndVolumeUnit* bqnm(
            Handle_StepBasic_SiUnitAndVolumeUnit* a,
            Handle_StepBasic_SiUnitAndVolumeUnit* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqnn(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqno(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Zeroing overload of bqnz for solid angle measure handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_SolidAngleMeasureWithUnit* bqnz(Handle_StepBasic_SolidAngleMeasureWithUnit* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Copy overload of bqnz: word copy, then cwnp on a.
        /// </summary>
        internal static unsafe Handle_StepBasic_SolidAngleMeasureWithUnit* bqnz(
            Handle_StepBasic_SolidAngleMeasureWithUnit* a,
            Handle_StepBasic_SolidAngleMeasureWithUnit* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Assignment helper for solid angle measure handles, following bqap.
        /// </summary>
        internal static unsafe Handle_StepBasic_SolidAngleMeasureWithUnit* bqoa(
            Handle_StepBasic_SolidAngleMeasureWithUnit* a,
            Handle_StepBasic_SolidAngleMeasureWithUnit* aHandle
        )
        {
            Handle_StepBasic_SolidAngleMeasureWithUnit* handleStepBasicSolidAngleMeasureWithUnitPtr;
            // Read before cwno so that aliasing handles still pass the original pointer.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicSolidAngleMeasureWithUnitPtr = a;
            return handleStepBasicSolidAngleMeasureWithUnitPtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqob(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqoc(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Hands the solid angle measure handle to cwnq.
        /// </summary>
        internal static unsafe void bqod(Handle_StepBasic_SolidAngleMeasureWithUnit* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Zeroing helper for solid angle unit handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_SolidAngleUnit* bowq(Handle_StepBasic_SolidAngleUnit* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Assignment helper for solid angle unit handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_SolidAngleUnit* bqoo(
            Handle_StepBasic_SolidAngleUnit* a,
            Handle_StepBasic_SolidAngleUnit* aHandle
        )
        {
            Handle_StepBasic_SolidAngleUnit* handleStepBasicSolidAngleUnitPtr;
            // No null check; aHandle must be readable.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicSolidAngleUnitPtr = a;
            return handleStepBasicSolidAngleUnitPtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqop(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqoq(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Sends the solid angle unit handle to cwnq as a base handle.
        /// </summary>
        internal static unsafe void bqor(Handle_StepBasic_SolidAngleUnit* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Zeroing overload of bqml, the partner of the copy overload above.
        /// </summary>
        internal static unsafe Handle_StepBasic_ThermodynamicTemperatureUnit* bqml(Handle_StepBasic_ThermodynamicTemperatureUnit* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Assignment helper for thermodynamic temperature unit handles; it does not write a
        /// itself.
        /// </summary>
        internal static unsafe Handle_StepBasic_ThermodynamicTemperatureUnit* bqpc(
            Handle_StepBasic_ThermodynamicTemperatureUnit* a,
            Handle_StepBasic_ThermodynamicTemperatureUnit* aHandle
        )
        {
            Handle_StepBasic_ThermodynamicTemperatureUnit* handleStepBasicThermodynamicTemperatureUnitPtr;
            // The held pointer is captured before cwno runs.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicThermodynamicTemperatureUnitPtr = a;
            return handleStepBasicThermodynamicTemperatureUnitPtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqpd(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqpe(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Hands the thermodynamic temperature unit handle to cwnq.
        /// </summary>
        internal static unsafe void bqpf(Handle_StepBasic_ThermodynamicTemperatureUnit* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Zeroing overload of bqpq for uncertainty measure handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_UncertaintyMeasureWithUnit* bqpq(Handle_StepBasic_UncertaintyMeasureWithUnit* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Copy overload of bqpq for uncertainty measure handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_UncertaintyMeasureWithUnit* bqpq(
            Handle_StepBasic_UncertaintyMeasureWithUnit* a,
            Handle_StepBasic_UncertaintyMeasureWithUnit* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // cwnp sees a only after the copied word is stored.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Assignment helper for uncertainty measure handles, following bqap.
        /// </summary>
        internal static unsafe Handle_StepBasic_UncertaintyMeasureWithUnit* bqpr(
            Handle_StepBasic_UncertaintyMeasureWithUnit* a,
            Handle_StepBasic_UncertaintyMeasureWithUnit* aHandle
        )
        {
            Handle_StepBasic_UncertaintyMeasureWithUnit* handleStepBasicUncertaintyMeasureWithUnitPtr;
            // Leading word of aHandle taken as the object pointer.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicUncertaintyMeasureWithUnitPtr = a;
            return handleStepBasicUncertaintyMeasureWithUnitPtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqps(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqpt(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Sends the uncertainty measure handle to cwnq.
        /// </summary>
        internal static unsafe void bqpu(Handle_StepBasic_UncertaintyMeasureWithUnit* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Zeroing helper for versioned action request handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_VersionedActionRequest* bnjk(Handle_StepBasic_VersionedActionRequest* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Assignment helper for versioned action request handles.
        /// </summary>
        internal static unsafe Handle_StepBasic_VersionedActionRequest* bqqf(
            Handle_StepBasic_VersionedActionRequest* a,
            Handle_StepBasic_VersionedActionRequest* aHandle
        )
        {
            Handle_StepBasic_VersionedActionRequest* handleStepBasicVersionedActionRequestPtr;
            // Captured first; cwno receives it together with a.
            Standard_Transient* standard_TransientPtr = *(Standard_Transient**)aHandle;
            cwno((Handle_Standard_Transient*)a, standard_TransientPtr);
            handleStepBasicVersionedActionRequestPtr = a;
            return handleStepBasicVersionedActionRequestPtr;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqqg(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqqh(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Hands the versioned action request handle to cwnq.
        /// </summary>
        internal static unsafe void bqqi(Handle_StepBasic_VersionedActionRequest* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Copy helper for week-of-year date handles: copy the word, then call cwnp on a.
        /// </summary>
        internal static unsafe Handle_StepBasic_WeekOfYearAndDayDate* bqqt(
            Handle_StepBasic_WeekOfYearAndDayDate* a,
            Handle_StepBasic_WeekOfYearAndDayDate* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Size forwarder to cwns.
        /// </summary>
        internal static unsafe void* bqqu(ulong theSize)
        {
            void* voidPtr = cwns(theSize);
            return voidPtr;
        }

        /// <summary>
        /// Address forwarder to cwnt.
        /// </summary>
        internal static unsafe void bqqv(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Zeroing overload of bqrg for geometric tolerance handles.
        /// </summary>
        internal static unsafe Handle_StepDimTol_GeometricTolerance* bqrg(Handle_StepDimTol_GeometricTolerance* a)
        {
            *(long*)a = 0L;
            return a;
        }

        /// <summary>
        /// Copy overload of bqrg for geometric tolerance handles.
        /// </summary>
        internal static unsafe Handle_StepDimTol_GeometricTolerance* bqrg(
            Handle_StepDimTol_GeometricTolerance* a,
            Handle_StepDimTol_GeometricTolerance* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            // Called after the copy, as in every copy helper here.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Copy helper for datum reference array handles; only the handle word moves.
        /// </summary>
        internal static unsafe Handle_StepDimTol_HArray1OfDatumReference* bqrh(
            Handle_StepDimTol_HArray1OfDatumReference* a,
            Handle_StepDimTol_HArray1OfDatumReference* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Copy helper for datum reference handles.
        /// </summary>
        internal static unsafe Handle_StepDimTol_DatumReference* bqri(
            Handle_StepDimTol_DatumReference* a,
            Handle_StepDimTol_DatumReference* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Copy helper for datum handles: the word is copied, then a goes to cwnp.
        /// </summary>
        internal static unsafe Handle_StepDimTol_Datum* bqrj(
            Handle_StepDimTol_Datum* a,
            Handle_StepDimTol_Datum* aHandle
        )
        {
            *(long*)a = *(long*)aHandle;
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Takes a shape aspect handle from a different module family and sends it to cwnq through
        /// the shared base handle type.
        /// </summary>
        internal static unsafe void bqrk(Handle_StepRepr_ShapeAspect* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Hands a datum reference handle to cwnq; the base-handle cast lets this share cwnq with
        /// every other handle type above.
        /// </summary>
        internal static unsafe void bqrm(Handle_StepDimTol_DatumReference* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }
    }
