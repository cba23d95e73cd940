internal unsafe partial class Module1
{
    /// <summary>
    /// Gives back the pointer stored in a change-request item array handle, as set by bnjl or bzgr.
    /// </summary>
    internal static StepAP203_HArray1OfChangeRequestItem* bziw(Handle_StepAP203_HArray1OfChangeRequestItem* self)
    {
        return *(StepAP203_HArray1OfChangeRequestItem**)self;
    }

    /// <summary>
    /// Store, then BeginScope, in that order.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfClassifiedItem* bngs(Handle_StepAP203_HArray1OfClassifiedItem* self, StepAP203_HArray1OfClassifiedItem* anItem)
    {
        *(StepAP203_HArray1OfClassifiedItem**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Raw read of the classified-item array pointer.
    /// </summary>
    internal static StepAP203_HArray1OfClassifiedItem* bzjp(Handle_StepAP203_HArray1OfClassifiedItem* self)
    {
        return *(StepAP203_HArray1OfClassifiedItem**)self;
    }
}
