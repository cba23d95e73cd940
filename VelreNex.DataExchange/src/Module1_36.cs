internal unsafe partial class Module1
{
    /// <summary>
    /// Returns the group assignment pointer held in the handle.
    /// </summary>
    internal static StepAP214_AppliedGroupAssignment* bzuz(Handle_StepAP214_AppliedGroupAssignment* self)
    {
        return *(StepAP214_AppliedGroupAssignment**)self;
    }

    /// <summary>
    /// Releases group item arrays through the base Dispose.
    /// </summary>
    internal static void bzve(Handle_StepAP214_HArray1OfGroupItem* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Null-init for organization handles, with no BeginScope call.
    /// </summary>
    internal static Handle_StepBasic_Organization* bnfr(Handle_StepBasic_Organization* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// Assign-based copy from aHandle's stored pointer.
    /// </summary>
    internal static Handle_StepBasic_Organization* bzvr(Handle_StepBasic_Organization* self, Handle_StepBasic_Organization* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// Null-init for organization role handles; bzvs can then assign into it.
    /// </summary>
    internal static Handle_StepBasic_OrganizationRole* bnry(Handle_StepBasic_OrganizationRole* self)
    {
        *(void**)self = null;
        return self;
    }
}
