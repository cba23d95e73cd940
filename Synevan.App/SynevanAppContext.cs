namespace Synevan.App
{
    /// <summary>
    /// What the running application is: its name.
    /// </summary>
    public static partial class SynevanAppContext
    {
        public static string AppName { get; set; }
    }
}
