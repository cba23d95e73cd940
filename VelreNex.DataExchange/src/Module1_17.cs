internal unsafe partial class Module1
{
    /// <summary>
    /// Release for change-request item array handles, the kind set up by bnjl or bzgr.
    /// </summary>
    internal static void bzgx(Handle_StepAP203_HArray1OfChangeRequestItem* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// BeginScope runs after the store, so it acts on the handle already holding anItem.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfApprovedItem* bnbd(Handle_StepAP203_HArray1OfApprovedItem* self, StepAP203_HArray1OfApprovedItem* anItem)
    {
        *(StepAP203_HArray1OfApprovedItem**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Returns the raw array pointer and leaves the handle unchanged.
    /// </summary>
    internal static StepAP203_HArray1OfApprovedItem* bzhk(Handle_StepAP203_HArray1OfApprovedItem* self)
    {
        return *(StepAP203_HArray1OfApprovedItem**)self;
    }
}
