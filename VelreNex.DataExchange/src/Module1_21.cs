internal unsafe partial class Module1
{
    /// <summary>
    /// Reads the date-time item array pointer with no null check.
    /// </summary>
    internal static StepAP203_HArray1OfDateTimeItem* bzlb(Handle_StepAP203_HArray1OfDateTimeItem* self)
    {
        return *(StepAP203_HArray1OfDateTimeItem**)self;
    }

    /// <summary>
    /// The pointer must be in the slot before BeginScope, which receives the handle, not anItem.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfPersonOrganizationItem* bnfu(Handle_StepAP203_HArray1OfPersonOrganizationItem* self, StepAP203_HArray1OfPersonOrganizationItem* anItem)
    {
        *(StepAP203_HArray1OfPersonOrganizationItem**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Raw getter paired with bnfu.
    /// </summary>
    internal static StepAP203_HArray1OfPersonOrganizationItem* bzlu(Handle_StepAP203_HArray1OfPersonOrganizationItem* self)
    {
        return *(StepAP203_HArray1OfPersonOrganizationItem**)self;
    }

    /// <summary>
    /// Item-taking overload of bnht; the one-argument overload leaves the slot null and calls
    /// nothing.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfSpecifiedItem* bnht(Handle_StepAP203_HArray1OfSpecifiedItem* self, StepAP203_HArray1OfSpecifiedItem* anItem)
    {
        *(StepAP203_HArray1OfSpecifiedItem**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }
}
