/*
 * A License that carries only a key string, plus a factory for the "Demo" key.
 */
using System.ComponentModel;

namespace BELTETRA.Utils
{
    class CustomLicense : License
    {
        string key;

        public override string LicenseKey
        {
            get { return key; }
        }

        public CustomLicense(string key)
        {
            this.key = key;
        }

        /// <summary>
        /// Holds no resources, so there is nothing to release.
        /// </summary>
        public override void Dispose()
        {
        }

        internal static CustomLicense DemoLicence()
        {
            return new CustomLicense("Demo");
        }
    }
}
