namespace VelreNex
{
    /// <summary>
    /// Wrapper of the native BRepTools_TrsfModification; the base that the wrappers derived from it build on.
    /// </summary>
    public class OCBRepTools_TrsfModification : OCBRepTools_Modification
    {
        /// <summary>
        /// Derived wrappers set the handle after this runs.
        /// </summary>
        public unsafe OCBRepTools_TrsfModification(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }
    }
}
