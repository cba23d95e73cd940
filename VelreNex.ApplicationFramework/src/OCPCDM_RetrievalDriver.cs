namespace VelreNex
{
    /// <summary>
    /// Wrapper of the native PCDM_RetrievalDriver base class (no instance of its own is made here); derived wrappers
    /// build on its dummy constructor.
    /// </summary>
    public class OCPCDM_RetrievalDriver : OCStandard_Transient
    {
        public OCPCDM_RetrievalDriver(OCDummy dummy) : base(dummy)
        {
        }
    }
}
