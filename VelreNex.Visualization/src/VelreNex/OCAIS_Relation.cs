namespace VelreNex
{
    /// <summary>
    /// The mother class of the relations and dimensions between interactive objects.
    /// </summary>
    public class OCAIS_Relation : OCAIS_InteractiveObject
    {
        /// <summary>
        /// Attaches no native object; the derived constructor sets NativeHandle.
        /// </summary>
        public unsafe OCAIS_Relation(OCDummy dummy)
            : base(dummy)
        {
            NativeHandle = null;
        }
    }
}
