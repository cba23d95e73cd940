using System;
using System.ServiceModel;
using SolviVia.RemoteAPI.Contracts;
using Synevan.Shared;

namespace SolviVia.GUI
{
    /// <summary>
    /// Hosts the remote service the locator gives, on a named pipe of this process
    /// </summary>
    public class RemoteServiceHost
    {
        private readonly IServiceLocator _locator;
        private ServiceHost _host;

        public RemoteServiceHost(IServiceLocator locator)
        {
            _locator = locator;
        }

        /// <summary>
        /// Where clients reach the service once it is open.
        /// </summary>
        public Uri Address { get; private set; }

        public void Open()
        {
            if (_host != null) return;

            var address = new Uri($"net.pipe://localhost/SolviVia/{System.Diagnostics.Process.GetCurrentProcess().Id}");
            // Kept only once open, so a failed opening can be tried again.
            var host = new ServiceHost(_locator.Resolve<IRemoteService>(), address);
            host.AddServiceEndpoint(typeof(IRemoteService), new NetNamedPipeBinding(), "");
            host.Open();
            _host = host;
            Address = address;
        }
    }
}
