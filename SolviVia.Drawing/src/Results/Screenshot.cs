/*
 * Saves the current render window as a PNG file. Shot reads the window's back buffer into a
 * temporary PNG and loads it as a WPF bitmap. It places the bitmap on a grid with a solid grey
 * background and renders that grid to the target file, so transparent pixels in the RGBA capture
 * come out grey.
 */
using Synevan;
using Synevan.Shared;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Kitware.VTK;
using SolviVia.Drawing.Controls;
using static Synevan.FileIO;
using Image = System.Windows.Controls.Image;

namespace SolviVia.Drawing.Results
{
    internal class Screenshot
    {
        private readonly VtkResultViewer _viewer;

        private readonly ILogger _logger;

        public Screenshot(VtkResultViewer viewer, ILogger logger)
        {
            _viewer = viewer;
            _logger = logger;
        }

        public void Shot(string filePath)
        {
            // A GUID in the name keeps separate shots from sharing a temp file; the finally block
            // removes the file whether or not the capture worked.
            var tempPath = MakeTempFile($"ss-{Guid.NewGuid()}.png");
            try
            {
                var filter = new vtkWindowToImageFilter();
                filter.SetInput(_viewer.RenderWindow);

                // Magnification 1 keeps the captured image at the window's pixel size.
                filter.SetMagnification(1);
                filter.SetInputBufferTypeToRGBA();
                filter.ReadFrontBufferOff();
                filter.Update();

                var writer2 = new vtkPNGWriter();
                writer2.SetFileName(tempPath);
                writer2.SetInputConnection(filter.GetOutputPort());
                writer2.Write();

                try
                {
                    var bitmap = new BitmapImage(new Uri(tempPath));
                    var scr = new Grid
                    {
                        Background = new SolidColorBrush(Color.FromArgb(255, 100, 100, 100)),
                        Children =
                        {
                            new Image
                            {
                                Source = bitmap,
                            }
                        }
                    };

                    // The output size comes from the loaded bitmap's Width and Height.
                    var img = scr.RenderToBitmap(new Size(bitmap.Width, bitmap.Height));

                    img.Save(filePath);
                }
                catch (Exception exception)
                {
                    _logger.Error(exception);
                }
            }
            catch (Exception exception)
            {
                // Errors while capturing or writing are logged and not rethrown, so Shot returns
                // normally even when no file was written.
                _logger.Error(exception);
            }
            finally
            {
                TryDeleteFile(tempPath);
            }
        }
    }
}
