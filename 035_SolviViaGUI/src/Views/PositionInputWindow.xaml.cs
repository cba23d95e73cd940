using System.Windows;
using System.Windows.Controls;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for PositionInputWindow.xaml
    /// </summary>
    public partial class PositionInputWindow : Window
    {
        public PositionInputWindow()
        {
            // Builds the controls declared in the XAML; this window adds no logic of its own.
            this.InitializeComponent();
        }
    }
}
