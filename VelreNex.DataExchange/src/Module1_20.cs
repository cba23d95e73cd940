internal unsafe partial class Module1
{
    /// <summary>
    /// Fills the slot with anItem, then calls BeginScope.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfContractedItem* bndt(Handle_StepAP203_HArray1OfContractedItem* self, StepAP203_HArray1OfContractedItem* anItem)
    {
        *(StepAP203_HArray1OfContractedItem**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Returns the pointer currently in the handle, such as one stored by bndt.
    /// </summary>
    internal static StepAP203_HArray1OfContractedItem* bzki(Handle_StepAP203_HArray1OfContractedItem* self)
    {
        return *(StepAP203_HArray1OfContractedItem**)self;
    }

    /// <summary>
    /// Same store-then-BeginScope order for date-time item arrays; bzlb reads it back.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfDateTimeItem* bnet(Handle_StepAP203_HArray1OfDateTimeItem* self, StepAP203_HArray1OfDateTimeItem* anItem)
    {
        *(StepAP203_HArray1OfDateTimeItem**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }
}
