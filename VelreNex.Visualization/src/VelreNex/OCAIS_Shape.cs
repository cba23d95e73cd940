namespace VelreNex
{
    /// <summary>
    /// The interactive object of a topological shape.
    /// </summary>
    public partial class OCAIS_Shape : OCAIS_InteractiveObject
    {
        /// <summary>
        /// Attaches no native object; the derived constructor sets NativeHandle.
        /// </summary>
        public unsafe OCAIS_Shape(OCDummy dummy)
            : base(dummy)
        {
            NativeHandle = null;
        }
    }
}
