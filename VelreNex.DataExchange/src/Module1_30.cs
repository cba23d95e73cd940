internal unsafe partial class Module1
{
    /// <summary>
    /// Raw read of the approval assignment pointer.
    /// </summary>
    internal static StepAP214_AppliedApprovalAssignment* bzrl(Handle_StepAP214_AppliedApprovalAssignment* self)
    {
        return *(StepAP214_AppliedApprovalAssignment**)self;
    }

    /// <summary>
    /// Release for approval item arrays, matching bnlx and bzrk.
    /// </summary>
    internal static void bzro(Handle_StepAP214_HArray1OfApprovalItem* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Leaves the slot null and makes no BeginScope call, so bzsa can later give self an object
    /// through Assign.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfDateAndTimeItem* bnnd(Handle_StepAP214_HArray1OfDateAndTimeItem* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// self's slot is not written directly; Assign gets the pointer read from aHandle.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfDateAndTimeItem* bzsa(Handle_StepAP214_HArray1OfDateAndTimeItem* self, Handle_StepAP214_HArray1OfDateAndTimeItem* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// Store first, then call BeginScope on the filled handle.
    /// </summary>
    internal static Handle_StepAP214_AppliedDateAndTimeAssignment* bnnm(Handle_StepAP214_AppliedDateAndTimeAssignment* self, StepAP214_AppliedDateAndTimeAssignment* anItem)
    {
        *(StepAP214_AppliedDateAndTimeAssignment**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }
}
