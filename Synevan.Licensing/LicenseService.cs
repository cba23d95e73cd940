using System;
using System.Windows.Threading;
using Synevan.Shared;

namespace Synevan.Licensing
{
    /// <summary>
    /// The licence service of the programs over the licensing runtime (Sp.Agent). The runtime grants
    /// no licence here, so the service has none: no feature is valid and every quota is 0.
    /// </summary>
    public class LicenseService : ILicenseService
    {
        private readonly Dispatcher dispatcher;
        private readonly SimpleStore store;
        private readonly Func<IDownloader> webClient;
        private readonly string productKey;
        private readonly ILogger logger;

        public LicenseService(Dispatcher dispatcher, SimpleStore store, Func<IDownloader> webClient, string productKey, ILogger logger)
        {
            this.dispatcher = dispatcher;
            this.store = store;
            this.webClient = webClient;
            this.productKey = productKey;
            this.logger = logger;
        }

        public event EventHandler Changed;

        public bool HasLicense => false;

        public string LicenseTitle => null;

        public string CurrentUser => store.Identity ?? Environment.UserName;

        public bool FeatureValid(string feature) => false;

        public int FeatureQuota(string feature) => 0;

        public void Release(bool releaseOnline)
        {
        }

        public string LicenseText => this.Description();

        /// <summary>
        /// The runtime grants no licence, so the start finds none; the listeners are told the
        /// state found
        /// </summary>
        public void StartUp(bool interactive)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
