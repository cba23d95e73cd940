namespace VelreNex
{
    /// <summary>
    /// Wrapper of the native BRepTools_Modification; the base that the wrappers derived from it build on.
    /// </summary>
    public class OCBRepTools_Modification : OCMMgt_TShared
    {
        /// <summary>
        /// Derived wrappers set the handle after this runs.
        /// </summary>
        public unsafe OCBRepTools_Modification(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }
    }
}
