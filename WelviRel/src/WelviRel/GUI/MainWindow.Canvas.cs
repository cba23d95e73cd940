using System.Linq;
using System.Windows.Controls;
using Synevan.Data;

namespace WelviRel.GUI
{
    public sealed partial class MainWindow
    {
        /// <summary>
        /// The canvas of a stage, or the canvas held by a document tab or canvas container (or the
        /// canvas itself); null when there is none
        /// </summary>
        public WelviRelCanvas GetCanvas(object target)
        {
            switch (target)
            {
                case WelviRelCanvas canvas:
                    return canvas;
                case Stage stage:
                    var document = TheDockingManager.Documents.FirstOrDefault(d => d.DataContext == stage);
                    return document == null ? null : GetCanvas(document.Content);
                case ContentControl control:
                    return GetCanvas(control.Content);
                default:
                    return null;
            }
        }
    }
}
