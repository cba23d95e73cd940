namespace VelreNex
{
    /// <summary>
    /// The mother class of the radius dimensions of ellipses.
    /// </summary>
    public class OCAIS_EllipseRadiusDimension : OCAIS_Relation
    {
        /// <summary>
        /// Attaches no native object; the derived constructor sets NativeHandle.
        /// </summary>
        public unsafe OCAIS_EllipseRadiusDimension(OCDummy dummy)
            : base(dummy)
        {
            NativeHandle = null;
        }
    }
}
