namespace VelreNex
{
    /// <summary>
    /// The attributes that control how a presentation is drawn.
    /// </summary>
    public class OCPrs3d_Drawer : OCMMgt_TShared
    {
        /// <summary>
        /// Attaches no native object; the derived constructor sets NativeHandle.
        /// </summary>
        public unsafe OCPrs3d_Drawer(OCDummy dummy)
            : base(dummy)
        {
            NativeHandle = null;
        }
    }
}
