namespace Synevan.Localize
{
    /// <summary>
    /// Texts of the program's message boxes; they are kept with the application strings
    /// </summary>
    public static class EMessage
    {
        public static string Analysis_batch_win => Resources.Apl.ResourceManager.GetString("Analysis_batch_win", Resources.Apl.Culture);
    }
}
