internal unsafe partial class Module1
{
    internal static StepAP203_StartWork* bzpi(Handle_StepAP203_StartWork* self)
    {
        return *(StepAP203_StartWork**)self;
    }

    internal static void bzpw(void* theAddress)
    {
        free_(theAddress);
    }

    /// <summary>
    /// Runs DestroyTool, then frees the memory only when bit 0 of flags is set. Other bits are
    /// ignored, and the same address is returned in both cases.
    /// </summary>
#if VELRENEX_REPEAT // repeat of Module1.bzpx; the built copy is in Module1.2.2.cs
    internal static void* bzpx(STEPConstruct_Tool* self, uint flags)
    {
        DestroyTool(self);
        if ((flags & 1u) != 0u)
        {
            free_(self);
        }
        return self;
    }
#endif
}
