internal unsafe partial class Module1
{
    /// <summary>
    /// Releases date item array handles, such as those built by bnod or bzss.
    /// </summary>
    internal static void bzsy(Handle_StepAP214_HArray1OfDateItem* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Release for date role handles set up by bnob or bzsr.
    /// </summary>
    internal static void bztb(Handle_StepBasic_DateRole* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Leaves the handle empty, with a null slot and no BeginScope call.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfDocumentReferenceItem* bnoy(Handle_StepAP214_HArray1OfDocumentReferenceItem* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// Copy-assign via Assign; aHandle is only read.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfDocumentReferenceItem* bztm(Handle_StepAP214_HArray1OfDocumentReferenceItem* self, Handle_StepAP214_HArray1OfDocumentReferenceItem* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// anItem is stored, then BeginScope is called on the handle.
    /// </summary>
    internal static Handle_StepAP214_AppliedDocumentReference* bnpf(Handle_StepAP214_AppliedDocumentReference* self, StepAP214_AppliedDocumentReference* anItem)
    {
        *(StepAP214_AppliedDocumentReference**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Returns the stored pointer without a null check.
    /// </summary>
    internal static StepAP214_AppliedDocumentReference* bztn(Handle_StepAP214_AppliedDocumentReference* self)
    {
        return *(StepAP214_AppliedDocumentReference**)self;
    }
}
