internal unsafe partial class Module1
{
    /// <summary>
    /// Assign-based copy: the source pointer is read first, then Assign updates self.
    /// </summary>
    internal static Handle_StepBasic_DateRole* bzsr(Handle_StepBasic_DateRole* self, Handle_StepBasic_DateRole* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// Writes anItem, then calls BeginScope so it acts on the filled handle.
    /// </summary>
    internal static Handle_StepBasic_DateAssignment* bnoc(Handle_StepBasic_DateAssignment* self, StepBasic_DateAssignment* anItem)
    {
        *(StepBasic_DateAssignment**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Null-init for date item arrays; there is no object, so there is no BeginScope call.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfDateItem* bnod(Handle_StepAP214_HArray1OfDateItem* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// Takes aHandle's pointer as a Standard_Transient and passes it to Assign for self.
    /// </summary>
    internal static Handle_StepAP214_HArray1OfDateItem* bzss(Handle_StepAP214_HArray1OfDateItem* self, Handle_StepAP214_HArray1OfDateItem* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// Store-then-BeginScope setter; bzst gives the pointer back.
    /// </summary>
    internal static Handle_StepAP214_AppliedDateAssignment* bnoi(Handle_StepAP214_AppliedDateAssignment* self, StepAP214_AppliedDateAssignment* anItem)
    {
        *(StepAP214_AppliedDateAssignment**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Plain read of the slot; a null slot gives null.
    /// </summary>
    internal static StepAP214_AppliedDateAssignment* bzst(Handle_StepAP214_AppliedDateAssignment* self)
    {
        return *(StepAP214_AppliedDateAssignment**)self;
    }
}
