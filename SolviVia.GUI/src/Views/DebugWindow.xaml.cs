/*
 * Code-behind for a window that moves itself to the bottom-right corner of the primary screen's
 * work area once it has loaded.
 */
using System.Windows;

namespace SolviVia.GUI.Views
{
    public partial class DebugWindow : Window
    {
        public DebugWindow()
        {
            InitializeComponent();
            Loaded += DebugWindow_Loaded;
        }

        private void DebugWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // This runs on Loaded, so Width and Height already hold the window's size. The work
            // area leaves out the taskbar, so the window sits just inside it.
            var area = SystemParameters.WorkArea;
            Left = area.Right - Width;
            Top  = area.Bottom - Height;
        }

        private void btn1_Clicked(object sender, RoutedEventArgs e)
        {

        }

        private void btn2_Clicked(object sender, RoutedEventArgs e)
        {
        }
    }
}
