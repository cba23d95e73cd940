internal unsafe partial class Module1
{
    /// <summary>
    /// Releases the specified-item array handle through the shared Dispose.
    /// </summary>
    internal static void bzfl(Handle_StepAP203_HArray1OfSpecifiedItem* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// The pointer is written before BeginScope, so that call sees anItem in the handle.
    /// </summary>
    internal static Handle_StepBasic_ActionAssignment* bnbq(Handle_StepBasic_ActionAssignment* self, StepBasic_ActionAssignment* anItem)
    {
        *(StepBasic_ActionAssignment**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Null form of bnir: it clears the slot and skips BeginScope, as there is no object.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfWorkItem* bnir(Handle_StepAP203_HArray1OfWorkItem* self)
    {
        *(void**)self = null;
        return self;
    }
}
