/*
 * Builds a ribbon panel whose data context pairs the application's dialog service with a
 * RemoteServiceHost created over the application's locator. In the designer, neither is created.
 */
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.AvalonDock.Controls;
using Synevan.Data;
using Synevan.Shared;
using SolviVia.GUI;
using SolviVia.GUI.Extensions;
using SolviVia.Model.Interfaces;
using online = SolviVia.RemoteAPI;
using SolviVia.GUI.ViewModels;
using SolviVia.GUI.Views;
using SolviVia.RemoteAPI;

using Synevan.Common.Extensions;
namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for RibbonRemoteControlPanel.xaml
    /// </summary>
    public partial class RibbonRemoteControlPanel : UserControl
    {
        public RibbonRemoteControlPanel()
        {
            InitializeComponent();
            if (this.IsIndesign()) return;
            var dialogs = Application.Current.As<IG3App>(true).Resolve<IDialogSystem>();
            // Each panel instance creates its own host rather than resolving a shared one.
            var remoteHost = new RemoteServiceHost(Application.Current.As<IG3App>(true).Locator);
            DataContext = new RibbonRemoteControlPanelDataContext(dialogs, remoteHost);
        }
    }
}
