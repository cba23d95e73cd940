internal unsafe partial class Module1
{
    /// <summary>
    /// Takes aHandle's pointer as a Standard_Transient and lets Assign update self; aHandle itself
    /// is only read.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfWorkItem* bzfy(Handle_StepAP203_HArray1OfWorkItem* self, Handle_StepAP203_HArray1OfWorkItem* aHandle)
    {
        Standard_Transient* item = *(Standard_Transient**)aHandle;
        Assign((Handle_Standard_Transient*)self, item);
        return self;
    }
}
