using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace WelviRel.GUI
{
    /// <summary>
    /// Interaction logic for WindowButtons.xaml
    /// </summary>
    public partial class WindowButtons : UserControl
    {
        private object _lock = new object();

        private ButtonWrap _btnClose;
        private ButtonWrap _btnMax;
        private ButtonWrap _btnRestore;
        private ButtonWrap _btnMin;

        private bool _mouseIn = false;

        public WindowButtons()
        {
            InitializeComponent();

            if (DesignerProperties.GetIsInDesignMode(this))
            {
                // Designer is being displayed within Visual Studio.
                return;
            }

            // Max and Restore swap visibility whenever the main window changes state.
            Application.Current.MainWindow.StateChanged += (a, b) =>
            {
                UpdateButtons();
            };

            this.Loaded += (a, b) =>
            {
                UpdateButtons();
                // Widths are applied only after loading, which overrides any width set in XAML.
                SetButtonWidth(41);
            };

            _btnClose = new ButtonWrap(btnClose);
            _btnMax = new ButtonWrap(btnMax);
            _btnMin = new ButtonWrap(btnMin);
            _btnRestore = new ButtonWrap(btnRestore);

            // Only the close button gets this red hover background; the others keep WhiteSmoke.
            _btnClose.HoverBackground = new SolidColorBrush(Color.FromArgb(255, 223, 0, 27));

            Gma.UserActivityMonitor.HookManager.MouseMove += _evt_MouseMove;
        }

        /// <summary>
        /// The hook reports moves anywhere on screen, so events arrive even when the pointer is
        /// outside this window.
        /// </summary>
        private void _evt_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Hook events come from the WinForms side, so the work is marshalled onto this
            // control's dispatcher before any WPF element is read.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // An inactive main window gets no hover updates, and the buttons keep whatever
                // state they had last.
                if (!Application.Current.MainWindow.IsActive) return;

                // Hook coordinates are screen pixels, the same space that RectFromScreen returns.
                Point mousePoint = new Point(e.X, e.Y);
   
                Rect bounds = this.RectFromScreen();

                OnMouseEvent(bounds.Contains(mousePoint), mousePoint);
            }));
        }


        /// <summary>
        /// Call when the mouse is moved inside or outside of the component's bounding box.
        /// </summary>
        /// <param name="inside">If the mouse is inside or outside of the component's bounding box.</param>
        private void OnMouseEvent(bool inside, Point point)
        {
            // Execution for handling an event where the mouse moves inside or outside
            // of this component's bounding box.
            if (_mouseIn == inside)
            {
                // While the mouse stays inside, keep the button hover states up to date.
                if (_mouseIn)
                {
                    // While the pointer stays inside, each move retests every button so the
                    // highlight follows it from one button to the next.
                    TestMouse(point);
                }
                // If the boolean value is the same, the execution will be stopped
                // to prevent the event from occuring multiple times.
                return;
            }

            // On crossing the boundary the buttons are tested once more, so leaving clears any
            // highlight.
            _mouseIn = inside;


            TestMouse(point);
        }

        private void TestMouse(Point point)
        {
            _btnClose.TestMouse(point);
            _btnMax.TestMouse(point);
            _btnMin.TestMouse(point);
            _btnRestore.TestMouse(point);
        }

        private void SetButtonWidth(double value)
        {
            btnClose.Width = value;
            btnMax.Width = value;
            btnMin.Width = value;
            btnRestore.Width = value;
        }

        private void UpdateButtons()
        {
            WindowState state = Application.Current.MainWindow.WindowState;

            if (state == WindowState.Maximized)
            {
                btnMax.Visibility = Visibility.Collapsed;
                btnRestore.Visibility = Visibility.Visible;
            }
            else if (state == WindowState.Normal)
            {
                btnMax.Visibility = Visibility.Visible;
                btnRestore.Visibility = Visibility.Collapsed;
            }
            else if (state == WindowState.Minimized)
            {
                // A minimised window shows Restore, the same as a maximised one.
                btnMax.Visibility = Visibility.Collapsed;
                btnRestore.Visibility = Visibility.Visible;
            }
        }
    }
}
