namespace Synevan.Licensing
{
    public static class LicenseServiceExtensions
    {
        /// <summary>
        /// The licence title, or a note that there is no licence.
        /// </summary>
        public static string Description(this ILicenseService service)
        {
            return service.HasLicense ? service.LicenseTitle : "No license";
        }

        /// <summary>
        /// True when the count exceeds the feature's quota.
        /// </summary>
        public static bool FeatureOverTaken(this ILicenseService service, string feature, int count)
        {
            return count > service.FeatureQuota(feature);
        }
    }
}
