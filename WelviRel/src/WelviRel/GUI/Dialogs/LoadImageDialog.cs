using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using Synevan.App;

namespace WelviRel.GUI
{
    /// <summary>
    /// Picks the image shown under the canvas; OK with a file turns the canvas image on in the
    /// screen settings and loads it as the canvases' image.
    /// </summary>
    public class LoadImageDialog : Window
    {
        private readonly TextBox file = new TextBox { MinWidth = 260 };

        public LoadImageDialog(int scale)
        {
            Title = Synevan.Localize.Resources.Apl.Rbn_LoadImage;
            Width = 400;
            Height = 200;
            var browse = new Button { Content = "...", Margin = new Thickness(4, 0, 0, 0) };
            browse.Click += (s, e) =>
            {
                var dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif;*.tif;*.tiff" };
                if (dialog.ShowDialog(this) == true)
                    file.Text = dialog.FileName;
            };
            var row = new DockPanel();
            DockPanel.SetDock(browse, Dock.Right);
            row.Children.Add(browse);
            row.Children.Add(file);
            DialogLayout.Fields(this).Children.Add(row);
            Closing += (s, e) =>
            {
                if (DialogResult != true)
                    return;
                BitmapImage image = null;
                try
                {
                    if (!string.IsNullOrWhiteSpace(file.Text))
                        image = new BitmapImage(new System.Uri(System.IO.Path.GetFullPath(file.Text)));
                }
                catch (System.Exception ex)
                {
                    // a path that names no image is said here, and the dialog stays open
                    MessageBox.Show(this, ex.Message, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    e.Cancel = true;
                    return;
                }
                SynevanAppContext.Current.AppSettings.ScreenSettings.UseCanvasImage = image != null;
                if (image != null)
                    WelviRelCanvas.CanvasImage = image;
            };
        }
    }
}
