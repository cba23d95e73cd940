namespace VelreNex
{
    /// <summary>
    /// Wrapper of the native PStandard_ArrayNode base class (no instance of its own is made here); derived wrappers
    /// build on its dummy constructor.
    /// </summary>
    public class OCPStandard_ArrayNode : OCStandard_Persistent
    {
        public OCPStandard_ArrayNode(OCDummy dummy) : base(dummy)
        {
        }
    }
}
