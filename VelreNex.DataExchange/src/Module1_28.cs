internal unsafe partial class Module1
{
    /// <summary>
    /// Handle copy: the bits come from aHandle, then BeginScope is called on self.
    /// </summary>
    internal static Handle_StepFEA_HSequenceOfElementRepresentation* bzqh(Handle_StepFEA_HSequenceOfElementRepresentation* self, Handle_StepFEA_HSequenceOfElementRepresentation* aHandle)
    {
        *self = *aHandle;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Returns malloc's result unchanged, so a failed allocation comes back to the caller as null.
    /// </summary>
    internal static void* bzqi(ulong theSize)
    {
        void* address = malloc(theSize);
        return address;
    }

    internal static void bzqj(void* theAddress)
    {
        free_(theAddress);
    }

    /// <summary>
    /// Both objects are viewed as STEPConstruct_Tool, so AssignTool does the copy at that level;
    /// self is returned.
    /// </summary>
    internal static StepAP209_Construct* bzqk(StepAP209_Construct* self, StepAP209_Construct* other)
    {
        AssignTool((STEPConstruct_Tool*)self, (STEPConstruct_Tool*)other);
        return self;
    }
}
