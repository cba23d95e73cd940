/*
 * Controls a small owned window that shows a coordinate trihedron for a camera. The latest camera
 * and screen position are stored even before the window exists, so Show can create the window
 * lazily and replay both. Hide and Show keep the same window instance alive between uses.
 */
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using System.Windows;
using SolviVia.GUI.Common;
using SolviVia.GUI.Extensions;
using SolviVia.GUI.Views;
using SolviVia.Common.Extensions;

namespace SolviVia.GUI.ViewModels
{
    public class TrihedronWindowViewModel : ViewModelBase, ITrihedronController
    {

        private TrihedronWindow _window;
        private Point _positioning;
        private Camera _camera;

        public TrihedronWindowViewModel()
        {
        }

        public void Hide()
        {
            if (_window != null && _window.IsVisible) _window.Hide();
        }

        public void Show()
        {
            if (_window == null)
            {
                _window = new TrihedronWindow()
                {
                    DataContext = this,
                    Owner = Application.Current.MainWindow
                };
                // Applies any camera received before the window was created.
                this.Update(_camera);
            }
            if (!_window.IsVisible)
            {
                _window.Show();
                // Positioning runs after Show because it reads the window's ActualHeight.
                this.Positioning(_positioning);
            }
        }

        public void Update(Camera camera)
        {
            _camera = camera;
            _window?.UpdateCamera(camera);
        }


        internal void Positioning(Point p)
        {
            _positioning = p;
            // A (0, 0) point counts as not yet set, so the window keeps its current place.
            if (_window == null || p == default(Point)) return;
            // The given point is the window's bottom-left corner; e.g. (100, 800) with a height of
            // 150 sets Top to 650.
            p = new Point(p.X, p.Y - _window.ActualHeight);
            _window.Top = p.Y;
            _window.Left = p.X;
        }
    }
}
