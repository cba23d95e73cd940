internal unsafe partial class Module1
{
    /// <summary>
    /// Copy-assign: self is not overwritten bitwise here; Assign receives the pointer read from
    /// aHandle and updates self.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfChangeRequestItem* bzgr(Handle_StepAP203_HArray1OfChangeRequestItem* self, Handle_StepAP203_HArray1OfChangeRequestItem* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// Same order as the other setters: store anItem, then BeginScope.
    /// </summary>
    internal static Handle_StepAP203_ChangeRequest* bnbo(Handle_StepAP203_ChangeRequest* self, StepAP203_ChangeRequest* anItem)
    {
        *(StepAP203_ChangeRequest**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Plain read of the stored ChangeRequest pointer, with no scope call.
    /// </summary>
    internal static StepAP203_ChangeRequest* bzgs(Handle_StepAP203_ChangeRequest* self)
    {
        return *(StepAP203_ChangeRequest**)self;
    }
}
