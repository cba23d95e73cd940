namespace VelreNex
{
    /// <summary>
    /// Wrapper of the native CDM_MessageDriver base class (no instance of its own is made here); derived wrappers
    /// build on its dummy constructor.
    /// </summary>
    public class OCCDM_MessageDriver : OCStandard_Transient
    {
        public OCCDM_MessageDriver(OCDummy dummy) : base(dummy)
        {
        }
    }
}
