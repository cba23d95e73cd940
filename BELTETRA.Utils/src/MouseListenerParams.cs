using System.Drawing;
using System.Windows.Forms;
using VelreNex;

namespace BELTETRA.Utils
{
    /// <summary>
    /// Parameters of the mouse event.
    /// </summary>
    public class MouseListenerParams
    {
        private bool _ctrlButton;
        private bool _shiftButton;
        private bool _altButton;
        private MouseButtons _button;
        private OCgp_Pnt _point;
        private bool _handled;
        private bool _mouseDown;
        /// <summary>
        /// Not set by either constructor, so it stays at Point.Empty until assigned.
        /// </summary>
        private Point _screenPoint;
        private bool _doubleClick;
        /// <summary>
        /// Stays null until a caller sets SlectedObjects; no constructor fills it.
        /// </summary>
        private OCAIS_InteractiveObject[] _slectedObjects;

        /// <summary>
        /// Retuns the selected objects under the mouse pointer.
        /// </summary>
        public OCAIS_InteractiveObject[] SlectedObjects
        {
            get { return _slectedObjects; }
            set { _slectedObjects = value; }
        }

        /// <summary>
        /// Create new mouse listener params.
        /// </summary>
        /// <param name="ctrlButton">Ctrl button pressed</param>
        /// <param name="shiftButton">Shift button pressed</param>
        /// <param name="altButton">Alt button pressed</param>
        /// <param name="button">Mouse button pressed</param>
        /// <param name="point">3D plane point</param>
        /// <param name="mouseDown">Is mouse down</param>
        public MouseListenerParams(bool ctrlButton, bool shiftButton, bool altButton, MouseButtons button, OCgp_Pnt point, bool mouseDown)
        {
            // DoubleClick starts false and is only changed through its setter.
            _doubleClick = false;
            _mouseDown = mouseDown;
            // Starts as handled; a listener that does not process the event must set Handled to
            // false.
            _handled = true;
            _ctrlButton = ctrlButton;
            _shiftButton = shiftButton;
            _altButton = altButton;
            _button = button;
            // Point may be null, as the shorter constructor passes null for it.
            _point = point;
        }

        /// <summary>
        /// Create new mouse listener params.
        /// </summary>
        /// <param name="ctrlButton">Ctrl button pressed</param>
        /// <param name="shiftButton">Shift button pressed</param>
        /// <param name="altButton">Alt button pressed</param>
        /// <param name="button">Mouse button pressed</param>
        public MouseListenerParams(bool ctrlButton, bool shiftButton, bool altButton, MouseButtons button):this(ctrlButton, shiftButton, altButton, button, null, false)
        {
        }

        /// <summary>
        /// Gets screen coordinates of the mouse pointer.
        /// </summary>
        public Point ScreenPoint
        {
            get { return _screenPoint; }
            set { _screenPoint = value; }
        }

        /// <summary>
        /// Gets shift button state
        /// </summary>
        public bool Shift
        {
            get { return _shiftButton; }
        }

        /// <summary>
        /// Gets ctrl button state
        /// </summary>
        public bool Ctrl
        {
            get { return _ctrlButton; }
        }

        /// <summary>
        /// Gets alt button state
        /// </summary>
        public bool Alt
        {
            get { return _altButton; }
        }

        /// <summary>
        /// Gets mouse button state
        /// </summary>
        public MouseButtons MouseButton
        {
            get { return _button; }
        }

        /// <summary>
        /// Gets 3D point of the mouse position on the spatial plane.
        /// </summary>
        public OCgp_Pnt Point
        {
            get { return _point; }
            set { _point = value; }
        }

        /// <summary>
        /// Returns true if the mouse listeners processes mouse down event.
        /// </summary>
        public bool MouseDown
        {
            get { return _mouseDown; }
        }

        /// <summary>
        /// Returns true if the double click event was fired.
        /// </summary>
        public bool DoubleClick
        {
            get { return _doubleClick; }
            set { _doubleClick = value; }
        }

        /// <summary>
        /// Gets event handled state. Set the _Handled to false if the event wasn't handled by listener.
        /// </summary>
        public bool Handled
        {
            get { return _handled; }
            set { _handled = value; }
        }
    }
}
