internal unsafe partial class Module1
{
    /// <summary>
    /// anItem goes into the slot before BeginScope is called on the handle.
    /// </summary>
    internal static Handle_StepBasic_DocumentReference* bnhs(Handle_StepBasic_DocumentReference* self, StepBasic_DocumentReference* anItem)
    {
        *(StepBasic_DocumentReference**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// One-argument bnht: the slot is set to null and BeginScope is not called, for a handle that
    /// refers to nothing yet.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfSpecifiedItem* bnht(Handle_StepAP203_HArray1OfSpecifiedItem* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// Reads the pointer from aHandle and passes it to Assign, which updates self.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfSpecifiedItem* bzff(Handle_StepAP203_HArray1OfSpecifiedItem* self, Handle_StepAP203_HArray1OfSpecifiedItem* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }

    /// <summary>
    /// Setter for design specification reference handles; bzfg reads the pointer back.
    /// </summary>
    internal static Handle_StepAP203_CcDesignSpecificationReference* bnhz(Handle_StepAP203_CcDesignSpecificationReference* self, StepAP203_CcDesignSpecificationReference* anItem)
    {
        *(StepAP203_CcDesignSpecificationReference**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }
}
