namespace VelreNex
{
    /// <summary>
    /// The mother class of the presentation aspects.
    /// </summary>
    public class OCPrs3d_BasicAspect : OCMMgt_TShared
    {
        /// <summary>
        /// Attaches no native object; the derived constructor sets NativeHandle.
        /// </summary>
        public unsafe OCPrs3d_BasicAspect(OCDummy dummy)
            : base(dummy)
        {
            NativeHandle = null;
        }
    }
}
