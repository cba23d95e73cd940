namespace VelreNex
{
    /// <summary>
    /// A presentation: the structure that a presentable object is drawn into.
    /// </summary>
    public class OCPrs3d_Presentation : OCMMgt_TShared
    {
        /// <summary>
        /// Attaches no native object; the derived constructor sets NativeHandle.
        /// </summary>
        public unsafe OCPrs3d_Presentation(OCDummy dummy)
            : base(dummy)
        {
            NativeHandle = null;
        }
    }
}
