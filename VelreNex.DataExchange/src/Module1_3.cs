internal unsafe partial class Module1
{
    /// <summary>
    /// anItem is written before BeginScope runs on the handle.
    /// </summary>
    internal static Handle_StepAP203_Change* bnbr(Handle_StepAP203_Change* self, StepAP203_Change* anItem)
    {
        *(StepAP203_Change**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Reads back the Change pointer without a null check.
    /// </summary>
    internal static StepAP203_Change* bzfz(Handle_StepAP203_Change* self)
    {
        return *(StepAP203_Change**)self;
    }

    /// <summary>
    /// Releases a work item array handle through the base Dispose.
    /// </summary>
    internal static void bzge(Handle_StepAP203_HArray1OfWorkItem* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }
}
