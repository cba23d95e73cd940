internal unsafe partial class Module1
{
    /// <summary>
    /// Writes anItem first, then calls BeginScope on the now-filled handle.
    /// </summary>
    internal static Handle_StepBasic_ActionRequestAssignment* bnbn(Handle_StepBasic_ActionRequestAssignment* self, StepBasic_ActionRequestAssignment* anItem)
    {
        *(StepBasic_ActionRequestAssignment**)self = anItem;
        BeginScope((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Null-handle overload of bnjl: it zeroes the slot only, so bziw on it returns null and no
    /// BeginScope call is made.
    /// </summary>
    internal static Handle_StepAP203_HArray1OfChangeRequestItem* bnjl(Handle_StepAP203_HArray1OfChangeRequestItem* self)
    {
        *(void**)self = null;
        return self;
    }
}
