internal unsafe partial class Module1
{
    /// <summary>
    /// Returns the stored pointer; bnnm is the matching setter.
    /// </summary>
    internal static StepAP214_AppliedDateAndTimeAssignment* bzsb(Handle_StepAP214_AppliedDateAndTimeAssignment* self)
    {
        return *(StepAP214_AppliedDateAndTimeAssignment**)self;
    }

    /// <summary>
    /// Dispose is reached through the base handle type.
    /// </summary>
    internal static void bzse(Handle_StepAP214_HArray1OfDateAndTimeItem* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Null-init for date handles: the slot is cleared and BeginScope is not called.
    /// </summary>
    internal static Handle_StepBasic_Date* bnep(Handle_StepBasic_Date* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// Copies aHandle's pointer into self by way of Assign.
    /// </summary>
    internal static Handle_StepBasic_Date* bzsq(Handle_StepBasic_Date* self, Handle_StepBasic_Date* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// Same null-init, for date role handles.
    /// </summary>
    internal static Handle_StepBasic_DateRole* bnob(Handle_StepBasic_DateRole* self)
    {
        *(void**)self = null;
        return self;
    }
}
