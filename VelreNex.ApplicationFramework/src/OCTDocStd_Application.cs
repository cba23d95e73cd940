namespace VelreNex
{
    /// <summary>
    /// Wrapper of the native TDocStd_Application base class (no instance of its own is made here); derived wrappers
    /// build on its dummy constructor.
    /// </summary>
    public class OCTDocStd_Application : OCStandard_Transient
    {
        public OCTDocStd_Application(OCDummy dummy) : base(dummy)
        {
        }
    }
}
