namespace VelreNex
{
    /// <summary>
    /// Wrapper of the native BinLDrivers_DocumentRetrievalDriver base class (no instance of its own is made here); derived wrappers
    /// build on its dummy constructor.
    /// </summary>
    public class OCBinLDrivers_DocumentRetrievalDriver : OCPCDM_RetrievalDriver
    {
        public OCBinLDrivers_DocumentRetrievalDriver(OCDummy dummy) : base(dummy)
        {
        }
    }
}
