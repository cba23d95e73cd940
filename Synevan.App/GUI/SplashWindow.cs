using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Synevan.GUI
{
    /// <summary>
    /// The window shown with the brand image while the program starts
    /// </summary>
    public class SplashWindow : Window
    {
        public SplashWindow(Window owner, BitmapSource brandImage)
        {
            Owner = owner;
            WindowStyle = WindowStyle.None;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            SizeToContent = SizeToContent.WidthAndHeight;
            Content = new Image { Source = brandImage, Stretch = Stretch.None };
        }

        /// <summary>Closes the window from any thread: it is run on its own thread</summary>
        public new void Close() => Dispatcher.Invoke(() => base.Close());
    }
}
