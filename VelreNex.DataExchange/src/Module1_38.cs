internal unsafe partial class Module1
{
    /// <summary>
    /// Copy-assign: aHandle's pointer is read as a Standard_Transient and handed to Assign for
    /// self.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfOrganizationItem* bzvu(Handle_StepAP214_HArray1OfOrganizationItem* self, Handle_StepAP214_HArray1OfOrganizationItem* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// Releases organization item array handles via the base Dispose.
    /// </summary>
    internal static void bzvz(Handle_StepAP214_HArray1OfOrganizationItem* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Release for organization role handles, the counterpart of bnry and bzvs.
    /// </summary>
    internal static void bzwc(Handle_StepBasic_OrganizationRole* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Null-init for person-and-organization item arrays; only the slot is written.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfPersonAndOrganizationItem* bnss(Handle_StepAP214_HArray1OfPersonAndOrganizationItem* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// Assign updates self from the pointer held in aHandle; aHandle is only read.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfPersonAndOrganizationItem* bzwn(Handle_StepAP214_HArray1OfPersonAndOrganizationItem* self, Handle_StepAP214_HArray1OfPersonAndOrganizationItem* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// Setter for person-and-organization assignments: anItem goes into the slot before BeginScope
    /// runs on the handle.
    /// </summary>
    internal static Handle_StepAP214_AppliedPersonAndOrganizationAssignment* bnne(Handle_StepAP214_AppliedPersonAndOrganizationAssignment* self, StepAP214_AppliedPersonAndOrganizationAssignment* anItem)
    {
        *(StepAP214_AppliedPersonAndOrganizationAssignment**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }
}
