using System;
using System.Windows.Input;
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

            // Opens the remote service for clients and tells the user where it listens, or why
            // it could not be opened.
            OpenCommand = new RelayCommand(() =>
            {
                try
                {
                    _remoteHost.Open();
                    _dialogs.ShowCustomWarn("Remote automation listens at " + _remoteHost.Address, "Remote automation");
                }
                catch (Exception error)
                {
                    _dialogs.ShowError("Remote automation could not be opened: " + error.Message);
                }
            });
        }

        public ICommand OpenCommand { get; }
    }
}
