internal unsafe partial class Module1
{
    /// <summary>
    /// Copies the whole handle value from aHandle, then calls BeginScope on self for the new copy;
    /// aHandle is left unchanged.
    /// </summary>
    internal static Handle_StepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition* bzqd(Handle_StepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition* self, Handle_StepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition* aHandle)
    {
        *self = *aHandle;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    internal static StepElement_SequenceOfCurveElementSectionDefinition* bzqe(StepElement_SequenceOfCurveElementSectionDefinition* self, StepElement_SequenceOfCurveElementSectionDefinition* Other)
    {
        // self is taken as raw storage, so its base sequence is set up empty before anything is
        // copied into it.
        InitializeBaseSequence((TCollection_BaseSequence*)self);
        // The copy from Other runs only after that set-up, so it writes into an initialised
        // target.
        AssignCurveElementSectionDefinitionSequence(self, Other);
        return self;
    }

    /// <summary>
    /// Same bitwise copy plus BeginScope as bzqd, for the sequence-handle type.
    /// </summary>
    internal static Handle_StepElement_HSequenceOfCurveElementSectionDefinition* bzqf(Handle_StepElement_HSequenceOfCurveElementSectionDefinition* self, Handle_StepElement_HSequenceOfCurveElementSectionDefinition* aHandle)
    {
        *self = *aHandle;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Copies the handle value, then calls BeginScope on self.
    /// </summary>
    internal static Handle_StepFEA_HSequenceOfElementGeometricRelationship* bzqg(Handle_StepFEA_HSequenceOfElementGeometricRelationship* self, Handle_StepFEA_HSequenceOfElementGeometricRelationship* aHandle)
    {
        *self = *aHandle;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }
}
