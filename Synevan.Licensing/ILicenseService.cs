using System;

namespace Synevan.Licensing
{
    /// <summary>
    /// The product licence as the application sees it: whether there is one, its title, and the
    /// features and quotas it grants.
    /// </summary>
    public partial interface ILicenseService
    {
        event EventHandler Changed;

        bool HasLicense { get; }

        string LicenseTitle { get; }

        bool FeatureValid(string feature);

        int FeatureQuota(string feature);

        void Release(bool releaseOnline);
    }
}
