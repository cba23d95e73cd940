    internal partial class Module1
{
        /// <summary>
        /// Assigns the object held by aHandle into the handle at a and returns a, so the call can
        /// be chained. Both handles are read and written as one 64-bit slot that stores the
        /// object's address.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_CompoundRepresentationItem* buls(Handle_StepRepr_CompoundRepresentationItem* a, Handle_StepRepr_CompoundRepresentationItem* aHandle)
        {
            global::Handle_StepRepr_CompoundRepresentationItem* result;
            // Reads the raw address from the source handle's first and only slot. A null source
            // handle gives a null transient here, and that null is passed to cwno unchanged.
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            // The cast to Handle_Standard_Transient* works only because every handle type in this
            // class uses the same one-slot layout. cwno receives the destination and the raw
            // address rather than the source handle, so aHandle itself is never written.
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
        
        /// <summary>
        /// Forwards theSize to cwns and returns its pointer unchanged. There is no check for a zero
        /// size or a null result, so callers get exactly what cwns gives back.
        /// </summary>
        internal static unsafe void* bult(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        
        /// <summary>
        /// Hands theAddress straight to cwnt. Nothing is checked or cleared here, so a null or
        /// repeated address reaches cwnt as given.
        /// </summary>
        internal static unsafe void bulu(void* theAddress)
        {
            cwnt(theAddress);
        }
        
        /// <summary>
        /// Passes the handle at a to cwnq after casting it to the common Handle_Standard_Transient
        /// layout. This method does not zero the slot, so any reset of the stored address is left
        /// to cwnq.
        /// </summary>
        internal static unsafe void bulv(Handle_StepRepr_CompoundRepresentationItem* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Copy-initializes the handle at a from aHandle: it copies the 64-bit address, calls cwnp
        /// on the destination and returns a. The SpecialName attribute flags the member for special
        /// treatment by tools and the runtime; it does not change what the body does.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe global::Handle_StepRepr_ProductConcept* bumg(Handle_StepRepr_ProductConcept* a, Handle_StepRepr_ProductConcept* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // The raw copy has to come before this call so that cwnp sees the destination already
            // holding the new address. If a and aHandle are the same handle, the copy changes
            // nothing and cwnp still runs once.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Puts the handle at a into the null state by writing zero into its slot, then returns a.
        /// No helper is called, so an address already in the slot is overwritten without going
        /// through cwnq. Use it only on storage that does not yet hold a live handle.
        /// </summary>
        internal static unsafe Handle_StepRepr_ConfigurationDesign* bumh(Handle_StepRepr_ConfigurationDesign* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Two-argument overload of bumh, with the same copy steps as bumg but for
        /// ConfigurationDesign handles. C# chooses between this overload and the zero-writing one
        /// purely by the number of arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe Handle_StepRepr_ConfigurationDesign* bumh(Handle_StepRepr_ConfigurationDesign* a, Handle_StepRepr_ConfigurationDesign* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // cwnp runs after the address copy even when the source was null, and in that case it
            // sees a zero slot.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Assignment for ConfigurationDesign handles: it reads aHandle's address, hands it to cwno
        /// together with a, and returns a. The steps are the same as in buls.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_ConfigurationDesign* bumi(Handle_StepRepr_ConfigurationDesign* a, Handle_StepRepr_ConfigurationDesign* aHandle)
        {
            global::Handle_StepRepr_ConfigurationDesign* result;
            // If aHandle's slot holds zero, the transient passed on is null.
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }

        /// <summary>
        /// Same pass-through to cwns as bult. This method writes nothing into the returned block.
        /// </summary>
        internal static unsafe void* bumj(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// Forwards theAddress to cwnt, exactly as bulu does.
        /// </summary>
        internal static unsafe void bumk(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Passes the ConfigurationDesign handle at a to cwnq. This method leaves the slot's value
        /// as it is.
        /// </summary>
        internal static unsafe void buml(Handle_StepRepr_ConfigurationDesign* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Zero-initializes a ConfigurationEffectivity handle. Returning a lets the caller use the
        /// new null handle in the same expression.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_ConfigurationEffectivity* bnbj(Handle_StepRepr_ConfigurationEffectivity* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Assigns into a ConfigurationEffectivity handle through cwno. The source handle is only
        /// read, never written.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_ConfigurationEffectivity* bumw(Handle_StepRepr_ConfigurationEffectivity* a, Handle_StepRepr_ConfigurationEffectivity* aHandle)
        {
            global::Handle_StepRepr_ConfigurationEffectivity* result;
            // Example: if aHandle's slot holds 0x1000, cwno is called with a and the pointer
            // 0x1000, and a comes back as the result.
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }

        /// <summary>
        /// cwns pass-through for this group. A theSize of zero is forwarded as it is.
        /// </summary>
        internal static unsafe void* bumx(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through. The caller's copy of theAddress is not cleared, so it still holds the
        /// old value afterwards.
        /// </summary>
        internal static unsafe void bumy(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a ConfigurationEffectivity handle. The cast relies on the shared one-slot
        /// layout.
        /// </summary>
        internal static unsafe void bumz(Handle_StepRepr_ConfigurationEffectivity* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }
     
        /// <summary>
        /// Writes zero into the slot of a ConfigurationItem handle, producing a null handle without
        /// calling any helper.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_ConfigurationItem* bnbl(Handle_StepRepr_ConfigurationItem* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }
       
        /// <summary>
        /// Assignment for ConfigurationItem handles: the source's address goes to cwno and a is
        /// returned for chaining.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_ConfigurationItem* bunk(Handle_StepRepr_ConfigurationItem* a, Handle_StepRepr_ConfigurationItem* aHandle)
        {
            global::Handle_StepRepr_ConfigurationItem* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
    
        /// <summary>
        /// Returns cwns's pointer for theSize without checking it.
        /// </summary>
        internal static unsafe void* bunl(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// Forwards theAddress to cwnt unchecked.
        /// </summary>
        internal static unsafe void bunm(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a ConfigurationItem handle, cast to the common layout.
        /// </summary>
        internal static unsafe void bunn(Handle_StepRepr_ConfigurationItem* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Copy-initializer for HArray1OfPropertyDefinitionRepresentation handles, in the usual
        /// order: raw address copy, then cwnp on the destination, then return a.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe Handle_StepRepr_HArray1OfPropertyDefinitionRepresentation* buny(Handle_StepRepr_HArray1OfPropertyDefinitionRepresentation* a, Handle_StepRepr_HArray1OfPropertyDefinitionRepresentation* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // cwnp receives the destination and not aHandle. Both handles end up holding the same
            // address, but only a is passed to cwnp.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Null-initializes a DataEnvironment handle by zeroing its slot, with no helper call.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_DataEnvironment* brks(Handle_StepRepr_DataEnvironment* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Assignment for DataEnvironment handles through cwno, returning a for chaining.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_DataEnvironment* buoa(Handle_StepRepr_DataEnvironment* a, Handle_StepRepr_DataEnvironment* aHandle)
        {
            global::Handle_StepRepr_DataEnvironment* result;
            // A zero slot in aHandle becomes a null transient here.
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
      
        /// <summary>
        /// cwns pass-through with no size or result check.
        /// </summary>
        internal static unsafe void* buob(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through. A null address is not filtered out.
        /// </summary>
        internal static unsafe void buoc(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a DataEnvironment handle. The slot is not zeroed here.
        /// </summary>
        internal static unsafe void buod(Handle_StepRepr_DataEnvironment* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Null-initializer for Representation handles. The matching assignment, buzv, appears
        /// further down.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_Representation* bnmc(Handle_StepRepr_Representation* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Null-initializer for DefinitionalRepresentation handles, which writes zero into the
        /// single slot.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_DefinitionalRepresentation* btgm(Handle_StepRepr_DefinitionalRepresentation* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Assignment for DefinitionalRepresentation handles: the source address and the
        /// destination go to cwno, and a is returned.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_DefinitionalRepresentation* buoo(Handle_StepRepr_DefinitionalRepresentation* a, Handle_StepRepr_DefinitionalRepresentation* aHandle)
        {
            global::Handle_StepRepr_DefinitionalRepresentation* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
      
        /// <summary>
        /// Returns whatever cwns yields for theSize.
        /// </summary>
        internal static unsafe void* buop(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// Passes theAddress to cwnt as it is.
        /// </summary>
        internal static unsafe void buoq(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a DefinitionalRepresentation handle.
        /// </summary>
        internal static unsafe void buor(Handle_StepRepr_DefinitionalRepresentation* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// One-argument bupc writes zero into the DerivedShapeAspect handle's slot. Any earlier
        /// address there bypasses cwnq.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_DerivedShapeAspect* bupc(Handle_StepRepr_DerivedShapeAspect* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Two-argument bupc copies the address from aHandle, then calls cwnp on a. The overload is
        /// chosen by argument count.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe Handle_StepRepr_DerivedShapeAspect* bupc(Handle_StepRepr_DerivedShapeAspect* a, Handle_StepRepr_DerivedShapeAspect* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // The copy must precede this call so that cwnp works on the new address.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// bupd assigns into a DerivedShapeAspect handle through cwno and returns a.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_DerivedShapeAspect* bupd(Handle_StepRepr_DerivedShapeAspect* a, Handle_StepRepr_DerivedShapeAspect* aHandle)
        {
            global::Handle_StepRepr_DerivedShapeAspect* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }

        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* bupe(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void bupf(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a DerivedShapeAspect handle.
        /// </summary>
        internal static unsafe void bupg(Handle_StepRepr_DerivedShapeAspect* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Another cwns pass-through; its body is identical to bult's.
        /// </summary>
        internal static unsafe void* bupr(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// Another cwnt pass-through; its body is identical to bulu's.
        /// </summary>
        internal static unsafe void bups(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// One-argument buqd produces a null Extension handle by zeroing its slot.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_Extension* buqd(Handle_StepRepr_Extension* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Two-argument buqd copy-initializes an Extension handle: raw address copy, then cwnp,
        /// then return a.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe Handle_StepRepr_Extension* buqd(Handle_StepRepr_Extension* a, Handle_StepRepr_Extension* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // A null source still reaches cwnp, now with a zero slot in a.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// buqe assigns into an Extension handle by passing the source address to cwno.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_Extension* buqe(Handle_StepRepr_Extension* a, Handle_StepRepr_Extension* aHandle)
        {
            global::Handle_StepRepr_Extension* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }

        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* buqf(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void buqg(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on an Extension handle.
        /// </summary>
        internal static unsafe void buqh(Handle_StepRepr_Extension* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Copy-initializer for FunctionallyDefinedTransformation handles: it copies the address,
        /// calls cwnp on a and returns a.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe Handle_StepRepr_FunctionallyDefinedTransformation* buqs(Handle_StepRepr_FunctionallyDefinedTransformation* a, Handle_StepRepr_FunctionallyDefinedTransformation* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // The order matters: cwnp must see the destination after the address has been written
            // into it.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* buqt(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void buqu(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Null-initializes a GlobalUncertaintyAssignedContext handle by zeroing its slot.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_GlobalUncertaintyAssignedContext* btma(Handle_StepRepr_GlobalUncertaintyAssignedContext* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Assignment for GlobalUncertaintyAssignedContext handles through cwno.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_GlobalUncertaintyAssignedContext* burf(Handle_StepRepr_GlobalUncertaintyAssignedContext* a, Handle_StepRepr_GlobalUncertaintyAssignedContext* aHandle)
        {
            global::Handle_StepRepr_GlobalUncertaintyAssignedContext* result;
            // The source address is taken as a raw 64-bit value and reinterpreted as a
            // Standard_Transient pointer.
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }

        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* burg(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void burh(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a GlobalUncertaintyAssignedContext handle.
        /// </summary>
        internal static unsafe void buri(Handle_StepRepr_GlobalUncertaintyAssignedContext* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Null-initializes a GlobalUnitAssignedContext handle.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_GlobalUnitAssignedContext* btkg(Handle_StepRepr_GlobalUnitAssignedContext* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Assignment for GlobalUnitAssignedContext handles: the source address goes to cwno and a
        /// is returned.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_GlobalUnitAssignedContext* burt(Handle_StepRepr_GlobalUnitAssignedContext* a, Handle_StepRepr_GlobalUnitAssignedContext* aHandle)
        {
            global::Handle_StepRepr_GlobalUnitAssignedContext* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }

        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* buru(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void burv(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a GlobalUnitAssignedContext handle.
        /// </summary>
        internal static unsafe void burw(Handle_StepRepr_GlobalUnitAssignedContext* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// One-argument bush zeroes the slot of an ItemDefinedTransformation handle.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_ItemDefinedTransformation* bush(Handle_StepRepr_ItemDefinedTransformation* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Two-argument bush copies the address from aHandle and then calls cwnp on a.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe Handle_StepRepr_ItemDefinedTransformation* bush(Handle_StepRepr_ItemDefinedTransformation* a, Handle_StepRepr_ItemDefinedTransformation* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // When a and aHandle are the same handle, the copy changes nothing and cwnp still runs
            // once.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Same assignment steps as buls. Only the type names lack the global:: prefix.
        /// </summary>
        internal static unsafe Handle_StepRepr_ItemDefinedTransformation* busi(Handle_StepRepr_ItemDefinedTransformation* a, Handle_StepRepr_ItemDefinedTransformation* aHandle)
        {
            Handle_StepRepr_ItemDefinedTransformation* result;
            // The extra parentheses around the void* cast do not change the result, which is still
            // the raw slot value read as a pointer.
            Standard_Transient* transient = (Standard_Transient*)((void*)(*(((long*)aHandle + 0))));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
     
        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* busj(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void busk(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on an ItemDefinedTransformation handle.
        /// </summary>
        internal static unsafe void busl(Handle_StepRepr_ItemDefinedTransformation* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// One-argument busw writes zero into a MakeFromUsageOption handle's slot.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_MakeFromUsageOption* busw(Handle_StepRepr_MakeFromUsageOption* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Two-argument busw copy-initializes a MakeFromUsageOption handle: raw copy, then cwnp.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe Handle_StepRepr_MakeFromUsageOption* busw(Handle_StepRepr_MakeFromUsageOption* a, Handle_StepRepr_MakeFromUsageOption* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // cwnp gets the destination handle after it already holds the copied address.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// busx assigns into a MakeFromUsageOption handle through cwno.
        /// </summary>
        internal static unsafe Handle_StepRepr_MakeFromUsageOption* busx(Handle_StepRepr_MakeFromUsageOption* a, Handle_StepRepr_MakeFromUsageOption* aHandle)
        {
            Handle_StepRepr_MakeFromUsageOption* result;
            // A zero slot in aHandle yields a null transient.
            Standard_Transient* transient = (Standard_Transient*)((void*)(*(((long*)aHandle + 0))));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
     
        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* busy(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void busz(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a MakeFromUsageOption handle.
        /// </summary>
        internal static unsafe void buta(Handle_StepRepr_MakeFromUsageOption* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Copy-initializer for RepresentationMap handles. The zero-writing overload of butl
        /// appears further down.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe Handle_StepRepr_RepresentationMap* butl(Handle_StepRepr_RepresentationMap* a, Handle_StepRepr_RepresentationMap* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // cwnp runs on a only after the address copy.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Null-initializes a MappedItem handle.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_MappedItem* bnyk(Handle_StepRepr_MappedItem* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Assignment for MappedItem handles through cwno, returning a.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_MappedItem* butm(Handle_StepRepr_MappedItem* a, Handle_StepRepr_MappedItem* aHandle)
        {
            global::Handle_StepRepr_MappedItem* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
  
        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* butn(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void buto(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// Null-initializes a MaterialDesignation handle.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_MaterialDesignation* bnmb(Handle_StepRepr_MaterialDesignation* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Assignment for MaterialDesignation handles through cwno.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_MaterialDesignation* butz(Handle_StepRepr_MaterialDesignation* a, Handle_StepRepr_MaterialDesignation* aHandle)
        {
            global::Handle_StepRepr_MaterialDesignation* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }

        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* buua(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void buub(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a MaterialDesignation handle.
        /// </summary>
        internal static unsafe void buuc(Handle_StepRepr_MaterialDesignation* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }
       
        /// <summary>
        /// Null-initializes a PropertyDefinition handle. Its assignment counterpart is buxs,
        /// further down.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_PropertyDefinition* bnmi(Handle_StepRepr_PropertyDefinition* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }
     
        /// <summary>
        /// One-argument buun writes zero into a MaterialProperty handle's slot.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_MaterialProperty* buun(Handle_StepRepr_MaterialProperty* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Two-argument buun copies the address from aHandle, then calls cwnp on a.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe Handle_StepRepr_MaterialProperty* buun(Handle_StepRepr_MaterialProperty* a, Handle_StepRepr_MaterialProperty* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // The copy is in place before cwnp runs.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// buuo assigns into a MaterialProperty handle by passing the source address to cwno.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_MaterialProperty* buuo(Handle_StepRepr_MaterialProperty* a, Handle_StepRepr_MaterialProperty* aHandle)
        {
            global::Handle_StepRepr_MaterialProperty* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
 
        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* buup(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void buuq(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a MaterialProperty handle.
        /// </summary>
        internal static unsafe void buur(Handle_StepRepr_MaterialProperty* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Null-initializes a PropertyDefinitionRepresentation handle. Its assignment is buyt,
        /// further down.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_PropertyDefinitionRepresentation* brkp(Handle_StepRepr_PropertyDefinitionRepresentation* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Null-initializes a MaterialPropertyRepresentation handle.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_MaterialPropertyRepresentation* brkq(Handle_StepRepr_MaterialPropertyRepresentation* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }
       
        /// <summary>
        /// Assignment for MaterialPropertyRepresentation handles through cwno.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_MaterialPropertyRepresentation* buvc(Handle_StepRepr_MaterialPropertyRepresentation* a, Handle_StepRepr_MaterialPropertyRepresentation* aHandle)
        {
            global::Handle_StepRepr_MaterialPropertyRepresentation* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
     
        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* buvd(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void buve(void* theAddress)
        {
            cwnt(theAddress);
        }
       

        /// <summary>
        /// One-argument buvp zeroes a MeasureRepresentationItem handle.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_MeasureRepresentationItem* buvp(Handle_StepRepr_MeasureRepresentationItem* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Two-argument buvp copy-initializes a MeasureRepresentationItem handle: raw copy, then
        /// cwnp.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe Handle_StepRepr_MeasureRepresentationItem* buvp(Handle_StepRepr_MeasureRepresentationItem* a, Handle_StepRepr_MeasureRepresentationItem* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // The address copy must precede cwnp.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// buvq assigns into a MeasureRepresentationItem handle through cwno.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_MeasureRepresentationItem* buvq(Handle_StepRepr_MeasureRepresentationItem* a, Handle_StepRepr_MeasureRepresentationItem* aHandle)
        {
            global::Handle_StepRepr_MeasureRepresentationItem* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* buvr(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void buvs(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a MeasureRepresentationItem handle.
        /// </summary>
        internal static unsafe void buvt(Handle_StepRepr_MeasureRepresentationItem* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// cwns pass-through with the same body as bult.
        /// </summary>
        internal static unsafe void* buwe(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through with the same body as bulu.
        /// </summary>
        internal static unsafe void buwf(void* theAddress)
        {
            cwnt(theAddress);
        }
       
        /// <summary>
        /// One-argument bumg zeroes a ProductConcept handle. The two-argument copy form of bumg is
        /// at the top of this class.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_ProductConcept* bumg(Handle_StepRepr_ProductConcept* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Assignment for ProductConcept handles through cwno, returning a.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_ProductConcept* buwq(Handle_StepRepr_ProductConcept* a, Handle_StepRepr_ProductConcept* aHandle)
        {
            global::Handle_StepRepr_ProductConcept* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }

        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* buwr(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void buws(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a ProductConcept handle.
        /// </summary>
        internal static unsafe void buwt(Handle_StepRepr_ProductConcept* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }
     
        /// <summary>
        /// Null-initializes a ProductDefinitionShape handle.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_ProductDefinitionShape* bocr(Handle_StepRepr_ProductDefinitionShape* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Assignment for ProductDefinitionShape handles through cwno.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_ProductDefinitionShape* buxe(Handle_StepRepr_ProductDefinitionShape* a, Handle_StepRepr_ProductDefinitionShape* aHandle)
        {
            global::Handle_StepRepr_ProductDefinitionShape* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
      
        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* buxf(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void buxg(void* theAddress)
        {
            cwnt(theAddress);
        }
        /// <summary>
        /// cwnq on a ProductDefinitionShape handle.
        /// </summary>
        internal static unsafe void buxh(Handle_StepRepr_ProductDefinitionShape* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Assignment for PropertyDefinition handles, pairing with the null-initializer bnmi.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_PropertyDefinition* buxs(Handle_StepRepr_PropertyDefinition* a, Handle_StepRepr_PropertyDefinition* aHandle)
        {
            global::Handle_StepRepr_PropertyDefinition* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
   
        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* buxt(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void buxu(void* theAddress)
        {
            cwnt(theAddress);
        }
       
        /// <summary>
        /// Null-initializes a PropertyDefinitionRelationship handle.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_PropertyDefinitionRelationship* brkt(Handle_StepRepr_PropertyDefinitionRelationship* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }
        
        /// <summary>
        /// Assignment for PropertyDefinitionRelationship handles through cwno.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_PropertyDefinitionRelationship* buyf(Handle_StepRepr_PropertyDefinitionRelationship* a, Handle_StepRepr_PropertyDefinitionRelationship* aHandle)
        {
            global::Handle_StepRepr_PropertyDefinitionRelationship* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
      
        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* buyg(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void buyh(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a PropertyDefinitionRelationship handle.
        /// </summary>
        internal static unsafe void buyi(Handle_StepRepr_PropertyDefinitionRelationship* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Assignment for PropertyDefinitionRepresentation handles, pairing with the
        /// null-initializer brkp.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_PropertyDefinitionRepresentation* buyt(Handle_StepRepr_PropertyDefinitionRepresentation* a, Handle_StepRepr_PropertyDefinitionRepresentation* aHandle)
        {
            global::Handle_StepRepr_PropertyDefinitionRepresentation* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }

        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* buyu(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void buyv(void* theAddress)
        {
            cwnt(theAddress);
        }
       
        /// <summary>
        /// One-argument buzg zeroes a QuantifiedAssemblyComponentUsage handle.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_QuantifiedAssemblyComponentUsage* buzg(Handle_StepRepr_QuantifiedAssemblyComponentUsage* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Two-argument buzg copies the address from aHandle, then calls cwnp on a.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe Handle_StepRepr_QuantifiedAssemblyComponentUsage* buzg(Handle_StepRepr_QuantifiedAssemblyComponentUsage* a, Handle_StepRepr_QuantifiedAssemblyComponentUsage* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // cwnp runs on the destination after the copy.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// buzh assigns into a QuantifiedAssemblyComponentUsage handle through cwno.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_QuantifiedAssemblyComponentUsage* buzh(Handle_StepRepr_QuantifiedAssemblyComponentUsage* a, Handle_StepRepr_QuantifiedAssemblyComponentUsage* aHandle)
        {
            global::Handle_StepRepr_QuantifiedAssemblyComponentUsage* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
      
        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* buzi(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void buzj(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a QuantifiedAssemblyComponentUsage handle.
        /// </summary>
        internal static unsafe void buzk(Handle_StepRepr_QuantifiedAssemblyComponentUsage* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Assignment for Representation handles, pairing with the null-initializer bnmc.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_Representation* buzv(Handle_StepRepr_Representation* a, Handle_StepRepr_Representation* aHandle)
        {
            global::Handle_StepRepr_Representation* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
      
        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* buzw(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void buzx(void* theAddress)
        {
            cwnt(theAddress);
        }
       
        /// <summary>
        /// cwns pass-through with the same body as bult.
        /// </summary>
        internal static unsafe void* bvai(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through with the same body as bulu.
        /// </summary>
        internal static unsafe void bvaj(void* theAddress)
        {
            cwnt(theAddress);
        }
       
        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* bvau(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void bvav(void* theAddress)
        {
            cwnt(theAddress);
        }
        
        /// <summary>
        /// One-argument butl zeroes a RepresentationMap handle. The copy form of butl is earlier in
        /// this class.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_RepresentationMap* butl(Handle_StepRepr_RepresentationMap* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Assignment for RepresentationMap handles through cwno.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_RepresentationMap* bvbg(Handle_StepRepr_RepresentationMap* a, Handle_StepRepr_RepresentationMap* aHandle)
        {
            global::Handle_StepRepr_RepresentationMap* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
      
        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* bvbh(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void bvbi(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a RepresentationMap handle.
        /// </summary>
        internal static unsafe void bvbj(Handle_StepRepr_RepresentationMap* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }
       
        /// <summary>
        /// Null-initializes a RepresentationRelationship handle.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_RepresentationRelationship* bnyn(Handle_StepRepr_RepresentationRelationship* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Assignment for RepresentationRelationship handles through cwno.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_RepresentationRelationship* bvbu(Handle_StepRepr_RepresentationRelationship* a, Handle_StepRepr_RepresentationRelationship* aHandle)
        {
            global::Handle_StepRepr_RepresentationRelationship* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
       
        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* bvbv(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void bvbw(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a RepresentationRelationship handle.
        /// </summary>
        internal static unsafe void bvbx(Handle_StepRepr_RepresentationRelationship* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

      
        /// <summary>
        /// One-argument bvci zeroes a ShapeRepresentationRelationship handle.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_ShapeRepresentationRelationship* bvci(Handle_StepRepr_ShapeRepresentationRelationship* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Two-argument bvci copy-initializes a ShapeRepresentationRelationship handle: raw copy,
        /// then cwnp.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe Handle_StepRepr_ShapeRepresentationRelationship* bvci(Handle_StepRepr_ShapeRepresentationRelationship* a, Handle_StepRepr_ShapeRepresentationRelationship* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // The copy happens before cwnp.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// One-argument bvcj zeroes a RepresentationRelationshipWithTransformation handle.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_RepresentationRelationshipWithTransformation* bvcj(Handle_StepRepr_RepresentationRelationshipWithTransformation* a)
        {
            *(((long*)a + 0)) = ((long)0);
            return a;
        }

        /// <summary>
        /// Two-argument bvcj copies the address from aHandle, then calls cwnp on a.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe Handle_StepRepr_RepresentationRelationshipWithTransformation* bvcj(Handle_StepRepr_RepresentationRelationshipWithTransformation* a, Handle_StepRepr_RepresentationRelationshipWithTransformation* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // cwnp runs on the updated destination.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// bvck assigns into a RepresentationRelationshipWithTransformation handle through cwno.
        /// </summary>
        internal static unsafe global::Handle_StepRepr_RepresentationRelationshipWithTransformation* bvck(Handle_StepRepr_RepresentationRelationshipWithTransformation* a, Handle_StepRepr_RepresentationRelationshipWithTransformation* aHandle)
        {
            global::Handle_StepRepr_RepresentationRelationshipWithTransformation* result;
            global::Standard_Transient* transient = (Standard_Transient*)(void*)(*(((long*)aHandle + 0)));
            cwno((Handle_Standard_Transient*)a, transient);
            result = a;
            return result;
        }
       
        /// <summary>
        /// cwnq on a ShapeRepresentationRelationship handle. It sits here among the
        /// RepresentationRelationshipWithTransformation helpers.
        /// </summary>
        internal static unsafe void bvcl(Handle_StepRepr_ShapeRepresentationRelationship* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// cwns pass-through.
        /// </summary>
        internal static unsafe void* bvcm(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through.
        /// </summary>
        internal static unsafe void bvcn(void* theAddress)
        {
            cwnt(theAddress);
        }

        /// <summary>
        /// cwnq on a RepresentationRelationshipWithTransformation handle.
        /// </summary>
        internal static unsafe void bvco(Handle_StepRepr_RepresentationRelationshipWithTransformation* a)
        {
            cwnq((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Copy-initializer for ReprItemAndLengthMeasureWithUnit handles: raw address copy, then
        /// cwnp on a, then return a.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static unsafe Handle_StepRepr_ReprItemAndLengthMeasureWithUnit* bvcz(Handle_StepRepr_ReprItemAndLengthMeasureWithUnit* a, Handle_StepRepr_ReprItemAndLengthMeasureWithUnit* aHandle)
        {
            *(((long*)a + 0)) = *(((long*)aHandle + 0));
            // The copied address is already in a when cwnp runs.
            cwnp((Handle_Standard_Transient*)a);
            return a;
        }
    
        /// <summary>
        /// cwns pass-through for theSize, unchecked.
        /// </summary>
        internal static unsafe void* bvda(ulong theSize)
        {
            void* memory = cwns(theSize);
            return memory;
        }
        /// <summary>
        /// cwnt pass-through for theAddress, unchecked.
        /// </summary>
        internal static unsafe void bvdb(void* theAddress)
        {
            cwnt(theAddress);
        }
    }
