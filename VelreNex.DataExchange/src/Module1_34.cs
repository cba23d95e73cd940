internal unsafe partial class Module1
{
    /// <summary>
    /// Dispose for document reference item array handles, cast to the base type it takes.
    /// </summary>
    internal static void bztq(Handle_StepAP214_HArray1OfDocumentReferenceItem* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// The store comes before BeginScope, so the call sees anItem in the handle.
    /// </summary>
    internal static Handle_StepBasic_IdentificationAssignment* bnpv(Handle_StepBasic_IdentificationAssignment* self, StepBasic_IdentificationAssignment* anItem)
    {
        *(StepBasic_IdentificationAssignment**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Same order for external identification assignments: slot first, BeginScope second.
    /// </summary>
    internal static Handle_StepBasic_ExternalIdentificationAssignment* bnpx(Handle_StepBasic_ExternalIdentificationAssignment* self, StepBasic_ExternalIdentificationAssignment* anItem)
    {
        *(StepBasic_ExternalIdentificationAssignment**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Null-init: the slot is zeroed and nothing else is done, so no BeginScope call is made for an
    /// empty handle.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfExternalIdentificationItem* bnpz(Handle_StepAP214_HArray1OfExternalIdentificationItem* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// Reads aHandle's pointer into a local and hands it to Assign, which updates self.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfExternalIdentificationItem* bzuc(Handle_StepAP214_HArray1OfExternalIdentificationItem* self, Handle_StepAP214_HArray1OfExternalIdentificationItem* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// Setter for applied external identification assignments; bzud reads the pointer back.
    /// </summary>
    internal static Handle_StepAP214_AppliedExternalIdentificationAssignment* bnqm(Handle_StepAP214_AppliedExternalIdentificationAssignment* self, StepAP214_AppliedExternalIdentificationAssignment* anItem)
    {
        *(StepAP214_AppliedExternalIdentificationAssignment**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }
}
