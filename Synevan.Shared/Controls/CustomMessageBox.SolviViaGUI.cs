using System.Drawing;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace Synevan.Shared
{
    /// <summary>
    /// The system's message icons as images for the program's own message lists.
    /// </summary>
    public static class CustomMessageBox
    {
        public static BitmapSource ErrorImage => ToImage(SystemIcons.Error);
        public static BitmapSource WarningImage => ToImage(SystemIcons.Warning);
        public static BitmapSource InfoImage => ToImage(SystemIcons.Information);

        private static BitmapSource ToImage(Icon icon)
        {
            return Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }
    }
}
