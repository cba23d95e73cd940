namespace VelreNex
{
    /// <summary>
    /// Wrapper of the native PDF_Attribute base class (no instance of its own is made here); derived wrappers
    /// build on its dummy constructor.
    /// </summary>
    public class OCPDF_Attribute : OCStandard_Persistent
    {
        public OCPDF_Attribute(OCDummy dummy) : base(dummy)
        {
        }
    }
}
