namespace Synevan.Data
{
    /// <summary>
    /// The localized string resources under the name Resources (Resources.Anl.Log_1, ...).
    /// </summary>
    public static class Resources
    {
        public class Anl : Synevan.Localize.Resources.Anl
        {
        }

        public class Apl : Synevan.Localize.Resources.Apl
        {
        }

        public class Dat : Synevan.Localize.Resources.Dat
        {
        }
    }
}
