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

        public void Open()
        {
            if (_host != null) return;

            var address = new Uri($"net.pipe://localhost/SolviVia/{System.Diagnostics.Process.GetCurrentProcess().Id}");
            _host = new ServiceHost(_locator.Resolve<IRemoteService>(), address);
            _host.AddServiceEndpoint(typeof(IRemoteService), new NetNamedPipeBinding(), "");
            _host.Open();
        }
    }
}
