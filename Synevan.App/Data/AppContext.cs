namespace Synevan.App.Data
{
    /// <summary>
    /// The context an application boots its tracer with: the application's name.
    /// </summary>
    public partial class AppContext
    {
        public string AppName => SynevanAppContext.AppName;
    }
}
