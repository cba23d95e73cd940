namespace Synevan.Licensing
{
    public partial interface ILicenseService
    {
        /// <summary>The user the licence is checked out for.</summary>
        string CurrentUser { get; }

        /// <summary>The licence line shown on the window and on printed figures</summary>
        string LicenseText { get; }

        /// <summary>Looks for a licence at start (interactive: the user may be asked) and tells Changed</summary>
        void StartUp(bool interactive);
    }
}
