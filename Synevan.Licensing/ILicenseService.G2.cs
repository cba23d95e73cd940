namespace Synevan.Licensing
{
    public partial interface ILicenseService
    {
        /// <summary>The user the licence is checked out for.</summary>
        string CurrentUser { get; }
    }
}
