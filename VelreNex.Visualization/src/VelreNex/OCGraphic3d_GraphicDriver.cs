namespace VelreNex
{
    /// <summary>
    /// The graphic driver that the viewers draw with.
    /// </summary>
    public class OCGraphic3d_GraphicDriver : OCMMgt_TShared
    {
        /// <summary>
        /// Attaches no native object; the derived constructor sets NativeHandle.
        /// </summary>
        public unsafe OCGraphic3d_GraphicDriver(OCDummy dummy)
            : base(dummy)
        {
            NativeHandle = null;
        }
    }
}
