/*
 * Declares a text interactive-object wrapper whose protected constructor passes null rather than
 * its dummy to the base.
 */
namespace VelreNex
{
    public class OCAIS_Text : OCAIS_InteractiveObject
    {
        #region . constructors and destructors .

        protected OCAIS_Text(OCDummy dummy)
            : base((OCDummy) null)
        {
        }

        #endregion
    }
}
