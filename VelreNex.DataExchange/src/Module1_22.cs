internal unsafe partial class Module1
{
    /// <summary>
    /// Returns the specified-item array pointer stored by bnht or bzff.
    /// </summary>
    internal static StepAP203_HArray1OfSpecifiedItem* bzmn(Handle_StepAP203_HArray1OfSpecifiedItem* self)
    {
        return *(StepAP203_HArray1OfSpecifiedItem**)self;
    }

    /// <summary>
    /// Stores anItem and then calls BeginScope; the one-argument bnke only nulls the slot.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfStartRequestItem* bnke(Handle_StepAP203_HArray1OfStartRequestItem* self, StepAP203_HArray1OfStartRequestItem* anItem)
    {
        *(StepAP203_HArray1OfStartRequestItem**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Raw read of the start-request item array pointer.
    /// </summary>
    internal static StepAP203_HArray1OfStartRequestItem* bzng(Handle_StepAP203_HArray1OfStartRequestItem* self)
    {
        return *(StepAP203_HArray1OfStartRequestItem**)self;
    }

    /// <summary>
    /// Item-taking overload of bnir: store, then BeginScope; bznz reads the pointer back.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfWorkItem* bnir(Handle_StepAP203_HArray1OfWorkItem* self, StepAP203_HArray1OfWorkItem* anItem)
    {
        *(StepAP203_HArray1OfWorkItem**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }
}
