/*
 * Tracks whether a screen point lies over one WPF button, painting it with HoverBackground while
 * it does and transparent otherwise.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WelviRel.GUI
{
    class ButtonWrap
    {
        private Button _btn;
        private bool _isMouveHover = false;
        public Brush HoverBackground { get; set; } = Brushes.WhiteSmoke;

        public ButtonWrap(Button btn)
        {
            _btn = btn;
        }

        public bool IsMouveHover
        {
            get
            {
                return _isMouveHover;
            }
            private set 
            {
                // Only a change of state repaints, so repeated tests with the same result leave
                // the background alone.
                if(_isMouveHover != value)
                {
                    _isMouveHover = value;

                    if(_isMouveHover)
                    {
                        _btn.Background = HoverBackground;
                    }
                    else
                    {
                        _btn.Background = Brushes.Transparent;
                    }
                }
            }
        }

        public void TestMouse(Point p)
        {
            // The point must be in screen coordinates, because it is compared with the button's
            // on-screen rectangle.
            IsMouveHover = _btn.RectFromScreen().Contains(p);
        }
    }
}
