/*
 * Code-behind for the About window; outside the designer it binds an AboutViewModel whose close
 * command closes this window, while design-time previews skip the view model.
 */
using System.Windows;
using SolviVia.GUI.Extensions;
using SolviVia.Model.Interfaces;
using Synevan.Common.Extensions;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for About.xaml
    /// </summary>
    public partial class About : Window
    {
        public About()
        {
            InitializeComponent();

            if (this.IsIndesign())
                return;

            this.DataContext = new AboutViewModel(){ 
                CloseCommand = new Synevan.Shared.RelayCommand(() => this.Close()),
            };
        }
    }
}
