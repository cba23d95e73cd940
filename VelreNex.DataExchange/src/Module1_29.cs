internal unsafe partial class Module1
{
    /// <summary>
    /// Releases the element material sequence handle via the base Dispose.
    /// </summary>
    internal static void bzqm(Handle_StepElement_HSequenceOfElementMaterial* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Bitwise copy of aHandle into self, followed by BeginScope on self.
    /// </summary>
    internal static Handle_StepAP214_Protocol* bzqx(Handle_StepAP214_Protocol* self, Handle_StepAP214_Protocol* aHandle)
    {
        *self = *aHandle;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Passes theSize to malloc and returns its result, null included, with no check.
    /// </summary>
    internal static void* bzqy(ulong theSize)
    {
        void* address = malloc(theSize);
        return address;
    }

    internal static void bzqz(void* theAddress)
    {
        free_(theAddress);
    }

    /// <summary>
    /// Null-init for approval item array handles: it clears the slot only.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfApprovalItem* bnlx(Handle_StepAP214_HArray1OfApprovalItem* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// Assign receives aHandle's stored pointer and updates self.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfApprovalItem* bzrk(Handle_StepAP214_HArray1OfApprovalItem* self, Handle_StepAP214_HArray1OfApprovalItem* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// Store anItem, then call BeginScope; bzrl reads the pointer back.
    /// </summary>
    internal static Handle_StepAP214_AppliedApprovalAssignment* bnmo(Handle_StepAP214_AppliedApprovalAssignment* self, StepAP214_AppliedApprovalAssignment* anItem)
    {
        *(StepAP214_AppliedApprovalAssignment**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }
}
