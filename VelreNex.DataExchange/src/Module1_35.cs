internal unsafe partial class Module1
{
    /// <summary>
    /// Raw read of the stored pointer; the handle and its scope are untouched.
    /// </summary>
    internal static StepAP214_AppliedExternalIdentificationAssignment* bzud(Handle_StepAP214_AppliedExternalIdentificationAssignment* self)
    {
        return *(StepAP214_AppliedExternalIdentificationAssignment**)self;
    }

    /// <summary>
    /// Dispose for external identification item arrays, via the base handle cast.
    /// </summary>
    internal static void bzui(Handle_StepAP214_HArray1OfExternalIdentificationItem* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Store anItem, then call BeginScope on the handle.
    /// </summary>
    internal static Handle_StepBasic_GroupAssignment* bnrc(Handle_StepBasic_GroupAssignment* self, StepBasic_GroupAssignment* anItem)
    {
        *(StepBasic_GroupAssignment**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Null-init for group item arrays: only the slot is cleared.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfGroupItem* bnrd(Handle_StepAP214_HArray1OfGroupItem* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// The source pointer goes to Assign, which updates self; the slot is not written directly
    /// here.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfGroupItem* bzuy(Handle_StepAP214_HArray1OfGroupItem* self, Handle_StepAP214_HArray1OfGroupItem* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// Setter paired with the getter bzuz: anItem is stored first, then BeginScope is called.
    /// </summary>
    internal static Handle_StepAP214_AppliedGroupAssignment* bnri(Handle_StepAP214_AppliedGroupAssignment* self, StepAP214_AppliedGroupAssignment* anItem)
    {
        *(StepAP214_AppliedGroupAssignment**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }
}
