internal unsafe partial class Module1
{
    /// <summary>
    /// Reads the pointer out of aHandle and lets Assign set self to it.
    /// </summary>
    internal static Handle_StepBasic_OrganizationRole* bzvs(Handle_StepBasic_OrganizationRole* self, Handle_StepBasic_OrganizationRole* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// Writes anItem, then calls BeginScope on the filled handle.
    /// </summary>
    internal static Handle_StepBasic_OrganizationAssignment* bnnf(Handle_StepBasic_OrganizationAssignment* self, StepBasic_OrganizationAssignment* anItem)
    {
        *(StepBasic_OrganizationAssignment**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Same store-then-BeginScope order; bzvt reads the pointer back.
    /// </summary>
    internal static Handle_StepAP214_AppliedOrganizationAssignment* bnng(Handle_StepAP214_AppliedOrganizationAssignment* self, StepAP214_AppliedOrganizationAssignment* anItem)
    {
        *(StepAP214_AppliedOrganizationAssignment**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Plain read with no null check, so a handle with a null slot returns null.
    /// </summary>
    internal static StepAP214_AppliedOrganizationAssignment* bzvt(Handle_StepAP214_AppliedOrganizationAssignment* self)
    {
        return *(StepAP214_AppliedOrganizationAssignment**)self;
    }

    /// <summary>
    /// Null-init for organization item arrays: the slot is cleared and BeginScope is not called,
    /// since there is no object yet.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfOrganizationItem* bnrz(Handle_StepAP214_HArray1OfOrganizationItem* self)
    {
        *(void**)self = null;
        return self;
    }
}
