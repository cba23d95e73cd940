internal unsafe partial class Module1
{
    /// <summary>
    /// Returns the pointer in the handle's first slot; a handle whose slot is null gives null.
    /// </summary>
    internal static StepAP203_CcDesignSpecificationReference* bzfg(Handle_StepAP203_CcDesignSpecificationReference* self)
    {
        return *(StepAP203_CcDesignSpecificationReference**)self;
    }
}
