internal unsafe partial class Module1
{
    /// <summary>
    /// Stores the certified-item array pointer, then calls BeginScope on the handle.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfCertifiedItem* bnct(Handle_StepAP203_HArray1OfCertifiedItem* self, StepAP203_HArray1OfCertifiedItem* anItem)
    {
        *(StepAP203_HArray1OfCertifiedItem**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Reads the pointer back; no scope call is made.
    /// </summary>
    internal static StepAP203_HArray1OfCertifiedItem* bzid(Handle_StepAP203_HArray1OfCertifiedItem* self)
    {
        return *(StepAP203_HArray1OfCertifiedItem**)self;
    }

    /// <summary>
    /// Item-taking overload of bnjl: unlike the one-argument form, it fills the slot and then calls
    /// BeginScope.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfChangeRequestItem* bnjl(Handle_StepAP203_HArray1OfChangeRequestItem* self, StepAP203_HArray1OfChangeRequestItem* anItem)
    {
        *(StepAP203_HArray1OfChangeRequestItem**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }
}
