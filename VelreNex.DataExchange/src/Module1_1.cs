internal unsafe partial class Module1
{
    /// <summary>
    /// Puts anItem in the handle's pointer slot before calling BeginScope, so BeginScope sees the
    /// new object; self is returned.
    /// </summary>
    internal static Handle_StepAP203_CcDesignSecurityClassification* bnha(Handle_StepAP203_CcDesignSecurityClassification* self, StepAP203_CcDesignSecurityClassification* anItem)
    {
        *(StepAP203_CcDesignSecurityClassification**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Reads the slot back without a null check.
    /// </summary>
    internal static StepAP203_CcDesignSecurityClassification* bzen(Handle_StepAP203_CcDesignSecurityClassification* self)
    {
        return *(StepAP203_CcDesignSecurityClassification**)self;
    }

    /// <summary>
    /// Dispose takes the base handle type, hence the cast.
    /// </summary>
    internal static void bzes(Handle_StepAP203_HArray1OfClassifiedItem* self)
    {
        Dispose((Handle_Standard_Transient*)self);
    }
}
