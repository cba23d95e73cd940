using SolviVia.GUI;
using Synevan.Shared;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// What the remote control panel works with: the dialogs to report through and the host
    /// of the remote service
    /// </summary>
    public class RibbonRemoteControlPanelDataContext
    {
        private readonly IDialogSystem _dialogs;
        private readonly RemoteServiceHost _remoteHost;

        public RibbonRemoteControlPanelDataContext(IDialogSystem dialogs, RemoteServiceHost remoteHost)
        {
            _dialogs = dialogs;
            _remoteHost = remoteHost;
        }
    }
}
