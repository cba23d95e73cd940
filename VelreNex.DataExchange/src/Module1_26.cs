internal unsafe partial class Module1
{
    internal static void bzpz(Handle_Transfer_TransientProcess* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Copies the handle bits from aHandle, then calls BeginScope for the new copy, so both handles
    /// refer to one object.
    /// </summary>
    internal static Handle_StepElement_SequenceNodeOfSequenceOfElementMaterial* bzqa(Handle_StepElement_SequenceNodeOfSequenceOfElementMaterial* self, Handle_StepElement_SequenceNodeOfSequenceOfElementMaterial* aHandle)
    {
        *self = *aHandle;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

#if VELRENEX_REPEAT // repeat of Module1.bzqb; the built copy is in Module1.2.2.cs
    internal static StepElement_SequenceOfElementMaterial* bzqb(StepElement_SequenceOfElementMaterial* self, StepElement_SequenceOfElementMaterial* Other)
    {
        // self is set up as an empty base sequence first, so the assignment below has an
        // initialised target.
        InitializeBaseSequence((TCollection_BaseSequence*)self);
        AssignElementMaterialSequence(self, Other);
        return self;
    }
#endif

    internal static Handle_StepElement_HSequenceOfElementMaterial* bzqc(Handle_StepElement_HSequenceOfElementMaterial* self, Handle_StepElement_HSequenceOfElementMaterial* aHandle)
    {
        *self = *aHandle;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }
}
