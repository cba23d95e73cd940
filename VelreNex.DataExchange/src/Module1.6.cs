internal unsafe partial class Module1
{
    /// <summary>
    /// Makes A refer to the same object as aHandle and returns A itself, so assignments can be
    /// chained. The object address is read from aHandle's first 8 bytes, which every handle in this
    /// class uses as its single pointer slot. The store into A is left to TransientHandle_Assign
    /// rather than done with a raw write, so whatever that routine does with the old and new
    /// pointers stays in one place.
    /// </summary>
    internal static Handle_StepVisual_BackgroundColour* BackgroundColourHandle_Assign(Handle_StepVisual_BackgroundColour* A, Handle_StepVisual_BackgroundColour* aHandle)
    {
        Handle_StepVisual_BackgroundColour* result;
        // The address is read before the call. When A and aHandle are the same handle, the value
        // passed in is therefore the pointer A already holds: if both hold 0x2000, 0x2000 is
        // handed back for A.
        Standard_Transient* ptr = (Standard_Transient*) (*(long*) aHandle);
        // Each typed handle here is treated as the same 8-byte pointer slot, so casting to the
        // base transient handle lets one routine serve every type.
        TransientHandle_Assign((Handle_Standard_Transient*) A, ptr);
        result = A;
        return result;
    }

    /// <summary>
    /// Takes the typed colour handle, passes it on as the base transient handle and does nothing
    /// else. It is the counterpart to the BeginScope call that the copying constructors in this
    /// class make.
    /// </summary>
    internal static void ColourHandle_Destroy(Handle_StepVisual_Colour* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Forwards theSize bytes to StandardAllocate and returns the block untouched. New never writes
    /// the handle's pointer slot; only a Construct overload sets it. Because theSize is unsigned, a
    /// negative size cannot be passed, and zero goes straight through to the allocator.
    /// </summary>
    internal static void* BackgroundColourHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    /// <summary>
    /// Gives the address straight to StandardFree. Every New in this class allocates through
    /// StandardAllocate and every Delete frees through StandardFree, so a block should go back
    /// through the Delete of the type whose New produced it.
    /// </summary>
    internal static void BackgroundColourHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Ends the scope of a background colour handle through the shared transient routine. Nothing
    /// type-specific happens here, and no memory is freed; freeing the storage is the separate job
    /// of BackgroundColourHandle_Delete.
    /// </summary>
    internal static void BackgroundColourHandle_Destroy(Handle_StepVisual_BackgroundColour* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Default construction writes 0 into the pointer slot, so A starts as an empty handle. Unlike
    /// the copy overload, it makes no TransientHandle call, so no BeginScope is recorded for an
    /// empty handle built this way.
    /// </summary>
    internal static Handle_StepVisual_CameraImage* CameraImageHandle_Construct(Handle_StepVisual_CameraImage* A)
    {
        *(long*) A = 0L;
        // Returning A lets a caller construct in place and use the handle in the same expression.
        return A;
    }

    /// <summary>
    /// Copy construction first gives A the raw 8-byte value from aHandle, so 0x3000 in aHandle
    /// becomes 0x3000 in A. Only then is BeginScope called on A, so the call sees the copied
    /// pointer; swapping the two steps would begin the scope on whatever A held before. An empty
    /// aHandle copies 0, and BeginScope still runs with that zero value.
    /// </summary>
    internal static Handle_StepVisual_CameraImage* CameraImageHandle_Construct(Handle_StepVisual_CameraImage* A, Handle_StepVisual_CameraImage* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Follows the same steps as the background colour assignment. The local result is only A, so
    /// the caller gets back the handle it passed in, not a new one.
    /// </summary>
    internal static Handle_StepVisual_CameraImage* CameraImageHandle_Assign(Handle_StepVisual_CameraImage* A, Handle_StepVisual_CameraImage* aHandle)
    {
        Handle_StepVisual_CameraImage* result;
        Standard_Transient* ptr = (Standard_Transient*) (*(long*) aHandle);
        TransientHandle_Assign((Handle_Standard_Transient*) A, ptr);
        result = A;
        return result;
    }

    /// <summary>
    /// Allocates storage for a camera image handle. The bytes are not initialised here, so one of
    /// the two Construct overloads must run before the pointer slot is read.
    /// </summary>
    internal static void* CameraImageHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    /// <summary>
    /// Releases camera image handle storage. It does not end the handle's scope, so
    /// CameraImageHandle_Destroy is a separate step that is not replaced by this call.
    /// </summary>
    internal static void CameraImageHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Pairs with the BeginScope made by the copying CameraImageHandle_Construct overload, and
    /// passes A on unchanged as the base transient handle.
    /// </summary>
    internal static void CameraImageHandle_Destroy(Handle_StepVisual_CameraImage* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Copies the pointer slot from aHandle, then begins the scope on the copy. The order matters
    /// for the reason given for the camera image copy constructor: BeginScope has to see the new
    /// value.
    /// </summary>
    internal static Handle_StepVisual_CameraModel* CameraModelHandle_Construct(Handle_StepVisual_CameraModel* A, Handle_StepVisual_CameraModel* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Plain allocation for the camera model handle type; the size comes from the caller and is not
    /// checked here.
    /// </summary>
    internal static void* CameraModelHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void CameraModelHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// The empty camera model overload sits after New and Delete. Overload resolution picks it by
    /// its single parameter, and the order of members in the class has no effect.
    /// </summary>
    internal static Handle_StepVisual_CameraModel* CameraModelHandle_Construct(Handle_StepVisual_CameraModel* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// Planar extent and planar box handles are built in the same way. Only the pointer type
    /// differs, and each is cast to the base handle before BeginScope.
    /// </summary>
    internal static Handle_StepVisual_PlanarExtent* PlanarExtentHandle_Construct(Handle_StepVisual_PlanarExtent* A, Handle_StepVisual_PlanarExtent* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    internal static Handle_StepVisual_PlanarBox* PlanarBoxHandle_Construct(Handle_StepVisual_PlanarBox* A, Handle_StepVisual_PlanarBox* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Ends the scope of a planar extent handle. Because the cast discards the typed pointer, the
    /// same routine handles a planar box stored in this slot.
    /// </summary>
    internal static void PlanarExtentHandle_Destroy(Handle_StepVisual_PlanarExtent* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Empty D2 camera model handle: the slot is zeroed and no scope call is made, so the handle is
    /// ready to be the target of CameraModelD2Handle_Assign.
    /// </summary>
    internal static Handle_StepVisual_CameraModelD2* CameraModelD2Handle_Construct(Handle_StepVisual_CameraModelD2* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// Copy construction for D2 camera models; the raw copy must come before BeginScope so the
    /// scope call sees the copied pointer.
    /// </summary>
    internal static Handle_StepVisual_CameraModelD2* CameraModelD2Handle_Construct(Handle_StepVisual_CameraModelD2* A, Handle_StepVisual_CameraModelD2* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Unlike the copy overload, Assign works on a handle that may already hold an object. The
    /// write to A is therefore left to TransientHandle_Assign instead of a raw copy followed by
    /// BeginScope.
    /// </summary>
    internal static Handle_StepVisual_CameraModelD2* CameraModelD2Handle_Assign(Handle_StepVisual_CameraModelD2* A, Handle_StepVisual_CameraModelD2* aHandle)
    {
        Handle_StepVisual_CameraModelD2* result;
        Standard_Transient* ptr = (Standard_Transient*) (*(long*) aHandle);
        TransientHandle_Assign((Handle_Standard_Transient*) A, ptr);
        result = A;
        return result;
    }

    /// <summary>
    /// Takes the base camera model handle type; the D2 and D3 camera model handles each have their
    /// own Destroy method below.
    /// </summary>
    internal static void CameraModelHandle_Destroy(Handle_StepVisual_CameraModel* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Allocation for D2 camera model handles; it goes through the same StandardAllocate path as
    /// every other New here.
    /// </summary>
    internal static void* CameraModelD2Handle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void CameraModelD2Handle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Closes the scope of a D2 camera model handle, matching the BeginScope from its copy
    /// constructor.
    /// </summary>
    internal static void CameraModelD2Handle_Destroy(Handle_StepVisual_CameraModelD2* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// View volume handles get only a copying constructor in this class. It copies the slot, then
    /// begins the scope on the copy.
    /// </summary>
    internal static Handle_StepVisual_ViewVolume* ViewVolumeHandle_Construct(Handle_StepVisual_ViewVolume* A, Handle_StepVisual_ViewVolume* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Empty D3 camera model handle: the 8-byte slot is set to 0 with no scope call.
    /// </summary>
    internal static Handle_StepVisual_CameraModelD3* CameraModelD3Handle_Construct(Handle_StepVisual_CameraModelD3* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// The copy of the 8-byte pointer value comes first, then BeginScope on A; e.g. an aHandle
    /// holding 0x5000 leaves A holding 0x5000 when the scope begins.
    /// </summary>
    internal static Handle_StepVisual_CameraModelD3* CameraModelD3Handle_Construct(Handle_StepVisual_CameraModelD3* A, Handle_StepVisual_CameraModelD3* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Returns A after TransientHandle_Assign has stored the pointer read from aHandle, so the D3
    /// handle assignment can be chained.
    /// </summary>
    internal static Handle_StepVisual_CameraModelD3* CameraModelD3Handle_Assign(Handle_StepVisual_CameraModelD3* A, Handle_StepVisual_CameraModelD3* aHandle)
    {
        Handle_StepVisual_CameraModelD3* result;
        Standard_Transient* ptr = (Standard_Transient*) (*(long*) aHandle);
        TransientHandle_Assign((Handle_Standard_Transient*) A, ptr);
        result = A;
        return result;
    }

    /// <summary>
    /// Allocation for D3 camera model handle storage.
    /// </summary>
    internal static void* CameraModelD3Handle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    /// <summary>
    /// Frees D3 camera model handle storage through StandardFree.
    /// </summary>
    internal static void CameraModelD3Handle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Ends the D3 camera model handle's scope through the shared transient routine.
    /// </summary>
    internal static void CameraModelD3Handle_Destroy(Handle_StepVisual_CameraModelD3* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// A zeroed camera usage handle, made without a scope call.
    /// </summary>
    internal static Handle_StepVisual_CameraUsage* CameraUsageHandle_Construct(Handle_StepVisual_CameraUsage* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// Copies the camera usage pointer slot, then begins its scope, in that order.
    /// </summary>
    internal static Handle_StepVisual_CameraUsage* CameraUsageHandle_Construct(Handle_StepVisual_CameraUsage* A, Handle_StepVisual_CameraUsage* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// The camera usage assignment reads aHandle's slot once before TransientHandle_Assign runs, so
    /// a self-assignment passes the pointer A already holds.
    /// </summary>
    internal static Handle_StepVisual_CameraUsage* CameraUsageHandle_Assign(Handle_StepVisual_CameraUsage* A, Handle_StepVisual_CameraUsage* aHandle)
    {
        Handle_StepVisual_CameraUsage* result;
        Standard_Transient* ptr = (Standard_Transient*) (*(long*) aHandle);
        TransientHandle_Assign((Handle_Standard_Transient*) A, ptr);
        result = A;
        return result;
    }

    internal static void* CameraUsageHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void CameraUsageHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Counterpart to the camera usage copy constructor's BeginScope.
    /// </summary>
    internal static void CameraUsageHandle_Destroy(Handle_StepVisual_CameraUsage* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Allocates storage for an RGB colour handle; RGB colour handles are built with the copying
    /// constructor further down.
    /// </summary>
    internal static void* ColourRgbHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void ColourRgbHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Colour specification and RGB colour handles are copy-constructed the same way: raw slot
    /// copy, then BeginScope on the new handle.
    /// </summary>
    internal static Handle_StepVisual_ColourSpecification* ColourSpecificationHandle_Construct(Handle_StepVisual_ColourSpecification* A, Handle_StepVisual_ColourSpecification* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    internal static Handle_StepVisual_ColourRgb* ColourRgbHandle_Construct(Handle_StepVisual_ColourRgb* A, Handle_StepVisual_ColourRgb* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Ends the scope of a colour specification handle; the cast to the base type means any colour
    /// handle stored in this slot goes through the same call.
    /// </summary>
    internal static void ColourSpecificationHandle_Destroy(Handle_StepVisual_ColourSpecification* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    internal static void* ColourSpecificationHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void ColourSpecificationHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Allocation and release for annotation text handles go through the same allocator pair as
    /// every other handle type here.
    /// </summary>
    internal static void* AnnotationTextHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void AnnotationTextHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Copy construction for a text-or-character array handle. The array handle is treated exactly
    /// like a single-object handle: one 8-byte pointer slot, then BeginScope.
    /// </summary>
    internal static Handle_StepVisual_HArray1OfTextOrCharacter* TextOrCharacterArrayHandle_Construct(Handle_StepVisual_HArray1OfTextOrCharacter* A, Handle_StepVisual_HArray1OfTextOrCharacter* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Annotation text copy: slot copy first, then the scope begins on A.
    /// </summary>
    internal static Handle_StepVisual_AnnotationText* AnnotationTextHandle_Construct(Handle_StepVisual_AnnotationText* A, Handle_StepVisual_AnnotationText* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Empty composite text handle with its slot set to 0 and no scope call made.
    /// </summary>
    internal static Handle_StepVisual_CompositeText* CompositeTextHandle_Construct(Handle_StepVisual_CompositeText* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// Composite text copy construction; BeginScope must come after the copy so it acts on the new
    /// pointer.
    /// </summary>
    internal static Handle_StepVisual_CompositeText* CompositeTextHandle_Construct(Handle_StepVisual_CompositeText* A, Handle_StepVisual_CompositeText* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Composite text assignment keeps the same shape as the others: the pointer is read from
    /// aHandle, TransientHandle_Assign is called on A, and A is returned.
    /// </summary>
    internal static Handle_StepVisual_CompositeText* CompositeTextHandle_Assign(Handle_StepVisual_CompositeText* A, Handle_StepVisual_CompositeText* aHandle)
    {
        Handle_StepVisual_CompositeText* result;
        Standard_Transient* ptr = (Standard_Transient*) (*(long*) aHandle);
        TransientHandle_Assign((Handle_Standard_Transient*) A, ptr);
        result = A;
        return result;
    }

    /// <summary>
    /// Text literal copy construction, with the same copy-then-BeginScope order.
    /// </summary>
    internal static Handle_StepVisual_TextLiteral* TextLiteralHandle_Construct(Handle_StepVisual_TextLiteral* A, Handle_StepVisual_TextLiteral* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Text literal and text-or-character array storage are both released through StandardFree.
    /// </summary>
    internal static void TextLiteralHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    internal static void TextOrCharacterArrayHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    internal static void* CompositeTextHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void CompositeTextHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Ends a composite text handle's scope, pairing with the BeginScope in its copy constructor.
    /// </summary>
    internal static void CompositeTextHandle_Destroy(Handle_StepVisual_CompositeText* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Empty composite-text-with-extent handle: the slot is zeroed and no scope call is made.
    /// </summary>
    internal static Handle_StepVisual_CompositeTextWithExtent* CompositeTextWithExtentHandle_Construct(Handle_StepVisual_CompositeTextWithExtent* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// Slot copy, then BeginScope, for composite text with extent.
    /// </summary>
    internal static Handle_StepVisual_CompositeTextWithExtent* CompositeTextWithExtentHandle_Construct(Handle_StepVisual_CompositeTextWithExtent* A, Handle_StepVisual_CompositeTextWithExtent* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Assignment for composite text with extent. The returned pointer equals A, and no new handle
    /// is created.
    /// </summary>
    internal static Handle_StepVisual_CompositeTextWithExtent* CompositeTextWithExtentHandle_Assign(Handle_StepVisual_CompositeTextWithExtent* A, Handle_StepVisual_CompositeTextWithExtent* aHandle)
    {
        Handle_StepVisual_CompositeTextWithExtent* result;
        Standard_Transient* ptr = (Standard_Transient*) (*(long*) aHandle);
        TransientHandle_Assign((Handle_Standard_Transient*) A, ptr);
        result = A;
        return result;
    }

    internal static void* CompositeTextWithExtentHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void CompositeTextWithExtentHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Ends the scope of a composite-text-with-extent handle.
    /// </summary>
    internal static void CompositeTextWithExtentHandle_Destroy(Handle_StepVisual_CompositeTextWithExtent* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Invisible item array, styled item and presentation layer assignment handles are each
    /// copy-constructed by the raw slot copy plus BeginScope, in that order.
    /// </summary>
    internal static Handle_StepVisual_HArray1OfInvisibleItem* InvisibleItemArrayHandle_Construct(Handle_StepVisual_HArray1OfInvisibleItem* A, Handle_StepVisual_HArray1OfInvisibleItem* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    internal static Handle_StepVisual_StyledItem* StyledItemHandle_Construct(Handle_StepVisual_StyledItem* A, Handle_StepVisual_StyledItem* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    internal static Handle_StepVisual_PresentationLayerAssignment* PresentationLayerAssignmentHandle_Construct(Handle_StepVisual_PresentationLayerAssignment* A, Handle_StepVisual_PresentationLayerAssignment* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Releases invisible item array storage; ending the handle's scope is not part of this call.
    /// </summary>
    internal static void InvisibleItemArrayHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    internal static void PresentationLayerAssignmentHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Empty invisibility handle: the 8-byte slot is set to 0, with no scope call.
    /// </summary>
    internal static Handle_StepVisual_Invisibility* InvisibilityHandle_Construct(Handle_StepVisual_Invisibility* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// Copy construction for invisibility handles.
    /// </summary>
    internal static Handle_StepVisual_Invisibility* InvisibilityHandle_Construct(Handle_StepVisual_Invisibility* A, Handle_StepVisual_Invisibility* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Empty context-dependent invisibility handle; it can then be given a value through
    /// ContextDependentInvisibilityHandle_Assign.
    /// </summary>
    internal static Handle_StepVisual_ContextDependentInvisibility* ContextDependentInvisibilityHandle_Construct(Handle_StepVisual_ContextDependentInvisibility* A)
    {
        *(long*) A = 0L;
        return A;
    }

    internal static Handle_StepVisual_ContextDependentInvisibility* ContextDependentInvisibilityHandle_Construct(Handle_StepVisual_ContextDependentInvisibility* A, Handle_StepVisual_ContextDependentInvisibility* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Stores aHandle's pointer into an existing context-dependent invisibility handle through
    /// TransientHandle_Assign, then returns A.
    /// </summary>
    internal static Handle_StepVisual_ContextDependentInvisibility* ContextDependentInvisibilityHandle_Assign(Handle_StepVisual_ContextDependentInvisibility* A, Handle_StepVisual_ContextDependentInvisibility* aHandle)
    {
        Handle_StepVisual_ContextDependentInvisibility* result;
        Standard_Transient* ptr = (Standard_Transient*) (*(long*) aHandle);
        TransientHandle_Assign((Handle_Standard_Transient*) A, ptr);
        result = A;
        return result;
    }

    /// <summary>
    /// Ends an invisibility handle's scope. Because the cast is to the base type, the
    /// context-dependent variant could go through the same routine, although it also has its own
    /// Destroy.
    /// </summary>
    internal static void InvisibilityHandle_Destroy(Handle_StepVisual_Invisibility* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    internal static void* ContextDependentInvisibilityHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void ContextDependentInvisibilityHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Ends the scope of a context-dependent invisibility handle.
    /// </summary>
    internal static void ContextDependentInvisibilityHandle_Destroy(Handle_StepVisual_ContextDependentInvisibility* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// The presentation style assignment array, the single assignment handle and the style select
    /// array all copy the pointer slot first and then begin the scope.
    /// </summary>
    internal static Handle_StepVisual_HArray1OfPresentationStyleAssignment* PresentationStyleAssignmentArrayHandle_Construct(Handle_StepVisual_HArray1OfPresentationStyleAssignment* A, Handle_StepVisual_HArray1OfPresentationStyleAssignment* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    internal static Handle_StepVisual_PresentationStyleAssignment* PresentationStyleAssignmentHandle_Construct(Handle_StepVisual_PresentationStyleAssignment* A, Handle_StepVisual_PresentationStyleAssignment* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    internal static Handle_StepVisual_HArray1OfPresentationStyleSelect* PresentationStyleSelectArrayHandle_Construct(Handle_StepVisual_HArray1OfPresentationStyleSelect* A, Handle_StepVisual_HArray1OfPresentationStyleSelect* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Pairs with the BeginScope from the presentation style assignment copy constructor.
    /// </summary>
    internal static void PresentationStyleAssignmentHandle_Destroy(Handle_StepVisual_PresentationStyleAssignment* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// The second StyledItemHandle_Construct overload. With one parameter it zeroes the slot; the
    /// two-parameter form copies the slot and calls BeginScope.
    /// </summary>
    internal static Handle_StepVisual_StyledItem* StyledItemHandle_Construct(Handle_StepVisual_StyledItem* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// Empty overriding styled item handle, set to 0 without a scope call.
    /// </summary>
    internal static Handle_StepVisual_OverRidingStyledItem* OverRidingStyledItemHandle_Construct(Handle_StepVisual_OverRidingStyledItem* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// Copy construction for overriding styled item handles.
    /// </summary>
    internal static Handle_StepVisual_OverRidingStyledItem* OverRidingStyledItemHandle_Construct(Handle_StepVisual_OverRidingStyledItem* A, Handle_StepVisual_OverRidingStyledItem* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Ends the scope of a styled item handle; the overriding variants have their own Destroy
    /// methods, which call the same routine.
    /// </summary>
    internal static void StyledItemHandle_Destroy(Handle_StepVisual_StyledItem* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Style context select array handles follow the same copy-then-BeginScope order as the other
    /// array handles.
    /// </summary>
    internal static Handle_StepVisual_HArray1OfStyleContextSelect* StyleContextSelectArrayHandle_Construct(Handle_StepVisual_HArray1OfStyleContextSelect* A, Handle_StepVisual_HArray1OfStyleContextSelect* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    internal static void PresentationStyleSelectArrayHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    internal static void StyleContextSelectArrayHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Empty context-dependent overriding styled item handle with a zeroed slot.
    /// </summary>
    internal static Handle_StepVisual_ContextDependentOverRidingStyledItem* ContextDependentOverRidingStyledItemHandle_Construct(Handle_StepVisual_ContextDependentOverRidingStyledItem* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// Copies the pointer value from aHandle before BeginScope so the scope call sees the new
    /// pointer.
    /// </summary>
    internal static Handle_StepVisual_ContextDependentOverRidingStyledItem* ContextDependentOverRidingStyledItemHandle_Construct(Handle_StepVisual_ContextDependentOverRidingStyledItem* A, Handle_StepVisual_ContextDependentOverRidingStyledItem* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Assignment reads aHandle's slot into ptr, hands ptr and A to TransientHandle_Assign, and
    /// returns A.
    /// </summary>
    internal static Handle_StepVisual_ContextDependentOverRidingStyledItem* ContextDependentOverRidingStyledItemHandle_Assign(Handle_StepVisual_ContextDependentOverRidingStyledItem* A, Handle_StepVisual_ContextDependentOverRidingStyledItem* aHandle)
    {
        Handle_StepVisual_ContextDependentOverRidingStyledItem* result;
        Standard_Transient* ptr = (Standard_Transient*) (*(long*) aHandle);
        TransientHandle_Assign((Handle_Standard_Transient*) A, ptr);
        result = A;
        return result;
    }

    /// <summary>
    /// Ends the scope of an overriding styled item handle.
    /// </summary>
    internal static void OverRidingStyledItemHandle_Destroy(Handle_StepVisual_OverRidingStyledItem* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    internal static void* ContextDependentOverRidingStyledItemHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void ContextDependentOverRidingStyledItemHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Ends the scope of a context-dependent overriding styled item handle.
    /// </summary>
    internal static void ContextDependentOverRidingStyledItemHandle_Destroy(Handle_StepVisual_ContextDependentOverRidingStyledItem* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Curve style font, predefined item, predefined curve font and externally defined curve font
    /// handles are all copy-constructed by a raw slot copy followed by BeginScope.
    /// </summary>
    internal static Handle_StepVisual_CurveStyleFont* CurveStyleFontHandle_Construct(Handle_StepVisual_CurveStyleFont* A, Handle_StepVisual_CurveStyleFont* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    internal static Handle_StepVisual_PreDefinedItem* PreDefinedItemHandle_Construct(Handle_StepVisual_PreDefinedItem* A, Handle_StepVisual_PreDefinedItem* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    internal static Handle_StepVisual_PreDefinedCurveFont* PreDefinedCurveFontHandle_Construct(Handle_StepVisual_PreDefinedCurveFont* A, Handle_StepVisual_PreDefinedCurveFont* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Ends a predefined item handle's scope; the base-type cast lets predefined colour or curve
    /// font handles share this path.
    /// </summary>
    internal static void PreDefinedItemHandle_Destroy(Handle_StepVisual_PreDefinedItem* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    internal static Handle_StepVisual_ExternallyDefinedCurveFont* ExternallyDefinedCurveFontHandle_Construct(Handle_StepVisual_ExternallyDefinedCurveFont* A, Handle_StepVisual_ExternallyDefinedCurveFont* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Empty curve style handle: the slot is zeroed and no scope call is made.
    /// </summary>
    internal static Handle_StepVisual_CurveStyle* CurveStyleHandle_Construct(Handle_StepVisual_CurveStyle* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// Curve style copy; reversing the copy and BeginScope would begin the scope on A's previous
    /// value.
    /// </summary>
    internal static Handle_StepVisual_CurveStyle* CurveStyleHandle_Construct(Handle_StepVisual_CurveStyle* A, Handle_StepVisual_CurveStyle* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Curve style assignment returns the same A it was given, after TransientHandle_Assign has
    /// run.
    /// </summary>
    internal static Handle_StepVisual_CurveStyle* CurveStyleHandle_Assign(Handle_StepVisual_CurveStyle* A, Handle_StepVisual_CurveStyle* aHandle)
    {
        Handle_StepVisual_CurveStyle* result;
        Standard_Transient* ptr = (Standard_Transient*) (*(long*) aHandle);
        TransientHandle_Assign((Handle_Standard_Transient*) A, ptr);
        result = A;
        return result;
    }

    internal static void* CurveStyleHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void CurveStyleHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Ends a curve style handle's scope, matching its copy constructor's BeginScope.
    /// </summary>
    internal static void CurveStyleHandle_Destroy(Handle_StepVisual_CurveStyle* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Curve style font pattern array and pattern handles use the same slot copy plus BeginScope as
    /// the other array and single-object handles.
    /// </summary>
    internal static Handle_StepVisual_HArray1OfCurveStyleFontPattern* CurveStyleFontPatternArrayHandle_Construct(Handle_StepVisual_HArray1OfCurveStyleFontPattern* A, Handle_StepVisual_HArray1OfCurveStyleFontPattern* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    internal static Handle_StepVisual_CurveStyleFontPattern* CurveStyleFontPatternHandle_Construct(Handle_StepVisual_CurveStyleFontPattern* A, Handle_StepVisual_CurveStyleFontPattern* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    internal static void CurveStyleFontPatternHandle_Destroy(Handle_StepVisual_CurveStyleFontPattern* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Empty curve style font handle, the one-parameter overload of CurveStyleFontHandle_Construct.
    /// </summary>
    internal static Handle_StepVisual_CurveStyleFont* CurveStyleFontHandle_Construct(Handle_StepVisual_CurveStyleFont* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// Curve style font assignment: the pointer is read from aHandle once, passed to
    /// TransientHandle_Assign with A, and A is returned.
    /// </summary>
    internal static Handle_StepVisual_CurveStyleFont* CurveStyleFontHandle_Assign(Handle_StepVisual_CurveStyleFont* A, Handle_StepVisual_CurveStyleFont* aHandle)
    {
        Handle_StepVisual_CurveStyleFont* result;
        Standard_Transient* ptr = (Standard_Transient*) (*(long*) aHandle);
        TransientHandle_Assign((Handle_Standard_Transient*) A, ptr);
        result = A;
        return result;
    }

    internal static void* CurveStyleFontHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void CurveStyleFontHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Ends a curve style font handle's scope.
    /// </summary>
    internal static void CurveStyleFontHandle_Destroy(Handle_StepVisual_CurveStyleFont* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Allocation and release for curve style font pattern handles, through StandardAllocate and
    /// StandardFree.
    /// </summary>
    internal static void* CurveStyleFontPatternHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void CurveStyleFontPatternHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Empty draughting model handle: the slot is zeroed and no scope call is made.
    /// </summary>
    internal static Handle_StepVisual_DraughtingModel* DraughtingModelHandle_Construct(Handle_StepVisual_DraughtingModel* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// Draughting model copy, with BeginScope after the raw copy.
    /// </summary>
    internal static Handle_StepVisual_DraughtingModel* DraughtingModelHandle_Construct(Handle_StepVisual_DraughtingModel* A, Handle_StepVisual_DraughtingModel* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Draughting model assignment, with the same read-then-Assign sequence and A returned.
    /// </summary>
    internal static Handle_StepVisual_DraughtingModel* DraughtingModelHandle_Assign(Handle_StepVisual_DraughtingModel* A, Handle_StepVisual_DraughtingModel* aHandle)
    {
        Handle_StepVisual_DraughtingModel* result;
        Standard_Transient* ptr = (Standard_Transient*) (*(long*) aHandle);
        TransientHandle_Assign((Handle_Standard_Transient*) A, ptr);
        result = A;
        return result;
    }

    internal static void* DraughtingModelHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void DraughtingModelHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Ends a draughting model handle's scope.
    /// </summary>
    internal static void DraughtingModelHandle_Destroy(Handle_StepVisual_DraughtingModel* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Predefined colour and draughting predefined colour handles are copied slot-first and then
    /// BeginScope is called.
    /// </summary>
    internal static Handle_StepVisual_PreDefinedColour* PreDefinedColourHandle_Construct(Handle_StepVisual_PreDefinedColour* A, Handle_StepVisual_PreDefinedColour* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    internal static Handle_StepVisual_DraughtingPreDefinedColour* DraughtingPreDefinedColourHandle_Construct(Handle_StepVisual_DraughtingPreDefinedColour* A, Handle_StepVisual_DraughtingPreDefinedColour* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Ends a predefined colour handle's scope; the cast means any colour handle stored in this
    /// slot takes the same path.
    /// </summary>
    internal static void PreDefinedColourHandle_Destroy(Handle_StepVisual_PreDefinedColour* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    internal static void* DraughtingPreDefinedColourHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void DraughtingPreDefinedColourHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Draughting predefined curve font copy, with the copy before BeginScope.
    /// </summary>
    internal static Handle_StepVisual_DraughtingPreDefinedCurveFont* DraughtingPreDefinedCurveFontHandle_Construct(Handle_StepVisual_DraughtingPreDefinedCurveFont* A, Handle_StepVisual_DraughtingPreDefinedCurveFont* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Ends a predefined curve font handle's scope.
    /// </summary>
    internal static void PreDefinedCurveFontHandle_Destroy(Handle_StepVisual_PreDefinedCurveFont* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    internal static void* DraughtingPreDefinedCurveFontHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void DraughtingPreDefinedCurveFontHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Empty externally defined curve font handle, the one-parameter counterpart of the copying
    /// overload declared earlier.
    /// </summary>
    internal static Handle_StepVisual_ExternallyDefinedCurveFont* ExternallyDefinedCurveFontHandle_Construct(Handle_StepVisual_ExternallyDefinedCurveFont* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// Assigns into an existing externally defined curve font handle and returns A for chaining.
    /// </summary>
    internal static Handle_StepVisual_ExternallyDefinedCurveFont* ExternallyDefinedCurveFontHandle_Assign(Handle_StepVisual_ExternallyDefinedCurveFont* A, Handle_StepVisual_ExternallyDefinedCurveFont* aHandle)
    {
        Handle_StepVisual_ExternallyDefinedCurveFont* result;
        Standard_Transient* ptr = (Standard_Transient*) (*(long*) aHandle);
        TransientHandle_Assign((Handle_Standard_Transient*) A, ptr);
        result = A;
        return result;
    }

    internal static void* ExternallyDefinedCurveFontHandle_New(ulong theSize)
    {
        void* result = StandardAllocate(theSize);
        return result;
    }

    internal static void ExternallyDefinedCurveFontHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Ends the scope of an externally defined curve font handle.
    /// </summary>
    internal static void ExternallyDefinedCurveFontHandle_Destroy(Handle_StepVisual_ExternallyDefinedCurveFont* A)
    {
        TransientHandle_EndScope((Handle_Standard_Transient*) A);
    }

    /// <summary>
    /// Fill style select array and fill area style colour handles are copy-constructed with the raw
    /// copy first, then BeginScope.
    /// </summary>
    internal static Handle_StepVisual_HArray1OfFillStyleSelect* FillStyleSelectArrayHandle_Construct(Handle_StepVisual_HArray1OfFillStyleSelect* A, Handle_StepVisual_HArray1OfFillStyleSelect* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    internal static Handle_StepVisual_FillAreaStyleColour* FillAreaStyleColourHandle_Construct(Handle_StepVisual_FillAreaStyleColour* A, Handle_StepVisual_FillAreaStyleColour* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }

    /// <summary>
    /// Releases fill style select array storage through StandardFree, without ending any scope.
    /// </summary>
    internal static void FillStyleSelectArrayHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    internal static void FillAreaStyleColourHandle_Delete(void* theAddress)
    {
        StandardFree(theAddress);
    }

    /// <summary>
    /// Empty fill area style handle: the slot is set to 0 and no scope call is made.
    /// </summary>
    internal static Handle_StepVisual_FillAreaStyle* FillAreaStyleHandle_Construct(Handle_StepVisual_FillAreaStyle* A)
    {
        *(long*) A = 0L;
        return A;
    }

    /// <summary>
    /// Fill area style copy construction: aHandle's 8-byte value moves into A, then the scope
    /// begins on A.
    /// </summary>
    internal static Handle_StepVisual_FillAreaStyle* FillAreaStyleHandle_Construct(Handle_StepVisual_FillAreaStyle* A, Handle_StepVisual_FillAreaStyle* aHandle)
    {
        *(long*) A = *(long*) aHandle;
        TransientHandle_BeginScope((Handle_Standard_Transient*) A);
        return A;
    }
}
