internal unsafe partial class Module1
{
    /// <summary>
    /// Returns the StartRequest pointer without changing the handle.
    /// </summary>
    internal static StepAP203_StartRequest* bzot(Handle_StepAP203_StartRequest* self)
    {
        return *(StepAP203_StartRequest**)self;
    }

    /// <summary>
    /// Release for start-request item array handles, through the base Dispose.
    /// </summary>
    internal static void bzow(Handle_StepAP203_HArray1OfStartRequestItem* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Pointer first, BeginScope second, as in the other setters.
    /// </summary>
    internal static Handle_StepAP203_StartWork* bnbu(Handle_StepAP203_StartWork* self, StepAP203_StartWork* anItem)
    {
        *(StepAP203_StartWork**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }
}
