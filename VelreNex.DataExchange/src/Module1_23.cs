internal unsafe partial class Module1
{
    /// <summary>
    /// Gives the work item array pointer; a handle built by the one-argument bnir yields null.
    /// </summary>
    internal static StepAP203_HArray1OfWorkItem* bznz(Handle_StepAP203_HArray1OfWorkItem* self)
    {
        return *(StepAP203_HArray1OfWorkItem**)self;
    }

    /// <summary>
    /// Null form of bnke: there is no object, so there is no BeginScope call.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfStartRequestItem* bnke(Handle_StepAP203_HArray1OfStartRequestItem* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// Copy-assign via Assign with aHandle's pointer; self's slot is not written directly here.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfStartRequestItem* bzos(Handle_StepAP203_HArray1OfStartRequestItem* self, Handle_StepAP203_HArray1OfStartRequestItem* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// Store anItem, then call BeginScope on the handle.
    /// </summary>
    internal static Handle_StepAP203_StartRequest* bnbt(Handle_StepAP203_StartRequest* self, StepAP203_StartRequest* anItem)
    {
        *(StepAP203_StartRequest**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }
}
