namespace VelreNex
{
    /// <summary>
    /// Wrapper of the native Adaptor3d_HCurve; the base that the wrappers derived from it build on.
    /// </summary>
    public class OCAdaptor3d_HCurve : OCMMgt_TShared
    {
        /// <summary>
        /// Derived wrappers set the handle after this runs.
        /// </summary>
        public unsafe OCAdaptor3d_HCurve(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }
    }
}
