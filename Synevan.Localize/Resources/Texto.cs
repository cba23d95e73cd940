namespace Synevan.Localize.Resources
{
    /// <summary>
    /// Texts of the property grid's categories; they are kept with the application strings
    /// </summary>
    public static class Texto
    {
        public static string Advanced_Settings => Apl.ResourceManager.GetString("Advanced_Settings", Apl.Culture);

        public static string Not_relevant_to_analysis => Apl.ResourceManager.GetString("Not_relevant_to_analysis", Apl.Culture);
    }
}
