using Synevan.Shared;

namespace Synevan.Localize
{
    /// <summary>
    /// The localizer of the programs: a text is looked up by name in the Apl, Anl and Dat string
    /// resources for the current UI culture, and stays as it is when none holds it.
    /// </summary>
    public class DefaultLocalizer : ILocalizer
    {
        public string Tr(string text)
        {
            return Resources.Apl.ResourceManager.GetString(text, Resources.Apl.Culture)
                   ?? Resources.Anl.ResourceManager.GetString(text, Resources.Anl.Culture)
                   ?? Resources.Dat.ResourceManager.GetString(text, Resources.Dat.Culture)
                   ?? text;
        }
    }
}
