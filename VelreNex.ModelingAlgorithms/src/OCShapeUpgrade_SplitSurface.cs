namespace VelreNex
{
    /// <summary>
    /// Wrapper of the native ShapeUpgrade_SplitSurface; the base that the wrappers derived from it build on.
    /// </summary>
    public class OCShapeUpgrade_SplitSurface : OCMMgt_TShared
    {
        /// <summary>
        /// Derived wrappers set the handle after this runs.
        /// </summary>
        public unsafe OCShapeUpgrade_SplitSurface(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }
    }
}
