namespace Synevan.Shared
{
    /// <summary>
    /// Records a trace entry (a tag and the object it concerns).
    /// </summary>
    public interface ITracer
    {
        void Trace(string tag, object data = null);

        /// <summary>
        /// Writes out what is held back.
        /// </summary>
        void Sync();
    }

    /// <summary>
    /// Describes the running application.
    /// </summary>
    public interface IAppInfo
    {
    }

    /// <summary>
    /// Shows messages to the user.
    /// </summary>
    public interface IDialogSystem
    {
        void ShowError(string message);
        void ShowLicenseRestriction(string message);
        void ShowWarn(string message);
        void ShowCustomWarn(string message, string title);
        bool ShowConfirm(string message);
    }
}
