namespace VelreNex
{
    /// <summary>
    /// Wrapper of the native ShapeUpgrade_SplitCurve2d; the base that the wrappers derived from it build on.
    /// </summary>
    public class OCShapeUpgrade_SplitCurve2d : OCMMgt_TShared
    {
        /// <summary>
        /// Derived wrappers set the handle after this runs.
        /// </summary>
        public unsafe OCShapeUpgrade_SplitCurve2d(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }
    }
}
