using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VelreNex;

namespace BELTETRA.Utils
{
    /// <summary>
    /// The concrete 3D viewer. Mouse events go to the current mouse listener first; what it leaves
    /// unhandled rotates (left button), pans (middle button) or selects (left click without drag).
    /// Hovering asks the registered visualizers for a tooltip of the object under the pointer.
    /// </summary>
    public class View3D : OCViewBase
    {
        public event SelectEvent OnViewMouseUp;
        public event EventHandler OnStartRotating;
        public event EventHandler OnStopRotating;
        public event EventHandler OnStartPanning;
        public event EventHandler OnStopPanning;
        public event EventHandler OnStartAnimating;
        public event EventHandler OnStopAnimating;

        private readonly List<ObjectVisualizer> _visualizers = new List<ObjectVisualizer>();
        private readonly TooltipItems _tooltipItems = new TooltipItems();
        private readonly ToolTip _toolTip = new ToolTip();
        private bool _rotating;
        private bool _panning;
        private bool _moved;
        private Point _lastPoint;

        public TooltipItems TooltipItems
        {
            get { return _tooltipItems; }
        }

        public void AddVisualizer(ObjectVisualizer visualizer)
        {
            if (!_visualizers.Contains(visualizer))
                _visualizers.Add(visualizer);
        }

        public void RemoveVisualizer(ObjectVisualizer visualizer)
        {
            _visualizers.Remove(visualizer);
        }

        /// <summary>
        /// Shows the tooltip registered for the object's type near location; hides it when none is
        /// registered.
        /// </summary>
        public void ShowTooltip(Point location, object obj)
        {
            ITooltipForView tooltip = TooltipItems.GetTooltip(obj.GetType());
            if (tooltip == null)
            {
                _toolTip.Hide(this);
                return;
            }
            _toolTip.ToolTipTitle = tooltip.GetTooltipCaption(obj);
            _toolTip.Show(tooltip.GetTooltipText(obj), this, location.X + 16, location.Y + 16);
        }

        /// <summary>
        /// The objects selected in the context; empty once the view is disposed.
        /// </summary>
        public OCAIS_InteractiveObject[] GetSelectedInteraciveObjects()
        {
            var list = new List<OCAIS_InteractiveObject>();
            if (OCCIsDisposed)
                return list.ToArray();
            for (Context.InitSelected(); Context.MoreSelected(); Context.NextSelected())
                list.Add(Context.SelectedInteractive());
            return list.ToArray();
        }

        /// <summary>
        /// The object detected under location (window coordinates); moving the detection there also
        /// highlights it.
        /// </summary>
        public OCAIS_InteractiveObject[] GetSelectedInteraciveObjects(Point location)
        {
            var list = new List<OCAIS_InteractiveObject>();
            if (OCCIsDisposed)
                return list.ToArray();
            Context.MoveTo(location.X, location.Y, View);
            if (Context.HasDetected())
                list.Add(Context.DetectedInteractive());
            return list.ToArray();
        }

        /// <summary>
        /// The line of sight through the pixel x, y, from the projection reference point.
        /// </summary>
        public OCGeom_Line GetViewLine(int x, int y)
        {
            double xp = 0, yp = 0, zp = 0, vx = 0, vy = 0, vz = 0;
            View.ProjReferenceAxe(x, y, ref xp, ref yp, ref zp, ref vx, ref vy, ref vz);
            return new OCGeom_Line(new OCgp_Pnt(xp, yp, zp), new OCgp_Dir(vx, vy, vz));
        }

        private MouseListenerParams CreateParams(MouseEventArgs e, bool mouseDown)
        {
            Keys keys = ModifierKeys;
            var param = new MouseListenerParams((keys & Keys.Control) != 0, (keys & Keys.Shift) != 0, (keys & Keys.Alt) != 0, e.Button, null, mouseDown);
            param.ScreenPoint = e.Location;
            param.SlectedObjects = GetSelectedInteraciveObjects(e.Location);
            return param;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (OCCIsDisposed)
                return;
            Focus();
            _lastPoint = e.Location;
            _moved = false;
            MouseListenerParams param = CreateParams(e, true);
            CurrentMouseListener().OnViewMouseDown(param);
            if (param.Handled)
                return;
            if (e.Button == MouseButtons.Left)
            {
                _rotating = true;
                View.StartRotation(e.X, e.Y);
                if (OnStartRotating != null)
                    OnStartRotating(this, EventArgs.Empty);
            }
            else if (e.Button == MouseButtons.Middle)
            {
                _panning = true;
                if (OnStartPanning != null)
                    OnStartPanning(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Without a pressed button the move is a hover: the first visualizer that knows the object
        /// under the pointer shows its tooltip, otherwise the tooltip is hidden.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (OCCIsDisposed)
                return;
            if (e.Button != MouseButtons.None && e.Location != _lastPoint)
                _moved = true;
            MouseListenerParams param = CreateParams(e, e.Button != MouseButtons.None);
            CurrentMouseListener().OnViewMouseMove(param);
            if (!param.Handled)
            {
                if (_rotating)
                {
                    View.Rotation(e.X, e.Y);
                }
                else if (_panning)
                {
                    double x0 = 0, y0 = 0, x1 = 0, y1 = 0;
                    View.Convert(_lastPoint.X, _lastPoint.Y, ref x0, ref y0);
                    View.Convert(e.X, e.Y, ref x1, ref y1);
                    View.Panning(x1 - x0, y1 - y0, 1.0, false);
                }
                else if (e.Button == MouseButtons.None)
                {
                    bool shown = false;
                    foreach (ObjectVisualizer visualizer in _visualizers.ToArray())
                    {
                        if (visualizer.HandleTooltip(e.Location, param.SlectedObjects))
                        {
                            shown = true;
                            break;
                        }
                    }
                    if (!shown)
                        _toolTip.Hide(this);
                }
            }
            _lastPoint = e.Location;
        }

        /// <summary>
        /// Ends a rotation or panning; a left click that did not drag selects (Shift adds to the
        /// selection). OnViewMouseUp then reports the selected objects.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (OCCIsDisposed)
                return;
            MouseListenerParams param = CreateParams(e, false);
            CurrentMouseListener().OnViewMouseUp(param);
            if (_rotating)
            {
                _rotating = false;
                if (OnStopRotating != null)
                    OnStopRotating(this, EventArgs.Empty);
            }
            if (_panning)
            {
                _panning = false;
                if (OnStopPanning != null)
                    OnStopPanning(this, EventArgs.Empty);
            }
            if (!param.Handled && !_moved && e.Button == MouseButtons.Left)
            {
                if (param.Shift)
                    Context.ShiftSelect(true);
                else
                    Context.Select(true);
            }
            if (OnViewMouseUp != null)
                OnViewMouseUp(this, new MouseViewEventArgs(e, GetSelectedInteraciveObjects()));
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (OCCIsDisposed)
                return;
            CurrentMouseListener().OnViewMouseClick(CreateParams(e, false));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (OCCIsDisposed)
                return;
            MouseListenerParams param = CreateParams(e, false);
            param.DoubleClick = true;
            CurrentMouseListener().OnViewMouseDoubleClick(param);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
