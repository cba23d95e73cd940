namespace VelreNex
{
    /// <summary>
    /// Wrapper of the native GeomFill_SectionLaw; the base that the wrappers derived from it build on.
    /// </summary>
    public class OCGeomFill_SectionLaw : OCMMgt_TShared
    {
        /// <summary>
        /// Derived wrappers set the handle after this runs.
        /// </summary>
        public unsafe OCGeomFill_SectionLaw(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }
    }
}
