/*
 * Turns VTK trackball interactor events into WinForms-style mouse events on the VtkResultViewer it
 * was built for. Each handler reads the screen cursor position, converts it to client coordinates,
 * and raises MouseDown, MouseUp or MouseMove on that viewer. Between press and release, _mbuttons
 * holds the pressed button so move events can report it.
 */
using System.Windows.Forms;
using Kitware.VTK;
using SolviVia.Drawing.Common;

namespace SolviVia.Drawing.Controls
{
  public  class vtkCustomInteractorStyle:vtkInteractorStyleTrackballCamera
  {
        readonly VtkResultViewer _viewer;
        /// <summary>
        /// Set on left or middle press and reset to None on any release, so moves after one release
        /// report no button even if another is still held.
        /// </summary>
        private MouseButtons _mbuttons;

        public vtkCustomInteractorStyle(VtkResultViewer viewer)
        {
            LeftButtonPressEvt += VtkCustomInteractorStyle_LeftButtonPressEvt;
            LeftButtonReleaseEvt += VtkCustomInteractorStyle_LeftButtonReleaseEvt;

            MiddleButtonPressEvt += VtkCustomInteractorStyle_MiddleButtonPressEvt;
            MiddleButtonReleaseEvt += VtkCustomInteractorStyle_MiddleButtonReleaseEvt;

            MouseMoveEvt += VtkCustomInteractorStyle_MouseMoveEvt;

            KeyPressEvt += VtkCustomInteractorStyle_KeyPressEvt;
            KeyReleaseEvt += VtkCustomInteractorStyle_KeyReleaseEvt;

            _viewer = viewer;
        }

        private void VtkCustomInteractorStyle_KeyReleaseEvt(vtkObject sender, vtkObjectEventArgs e)
        {
            
        }

        private void VtkCustomInteractorStyle_KeyPressEvt(vtkObject sender, vtkObjectEventArgs e)
        {
            
        }

        /// <summary>
        /// Reports the button held since the last press rather than reading the live mouse state.
        /// </summary>
        private void VtkCustomInteractorStyle_MouseMoveEvt(vtkObject sender, vtkObjectEventArgs e)
        {
            var sc = Cursor.Position;
            var args = new MouseEventData()
            {
                ScreenLocation = sc,
                Button = _mbuttons,
                Location = _viewer.PointToClient(sc),
                Sender = _viewer
            };
            _viewer.RaiseMouseMove(args);
        }

        private void VtkCustomInteractorStyle_MiddleButtonReleaseEvt(vtkObject sender, vtkObjectEventArgs e)
        {
            MouseUp(MouseButtons.Middle);
        }

        private void VtkCustomInteractorStyle_MiddleButtonPressEvt(vtkObject sender, vtkObjectEventArgs e)
        {
            MouseDown(MouseButtons.Middle);
        }

        private void VtkCustomInteractorStyle_LeftButtonReleaseEvt(vtkObject sender, vtkObjectEventArgs e)
        {
            MouseUp(MouseButtons.Left);
        }

        private void VtkCustomInteractorStyle_LeftButtonPressEvt(vtkObject sender, vtkObjectEventArgs e)
        {
            MouseDown(MouseButtons.Left);
        }

        /// <summary>
        /// The event is raised with the released button before _mbuttons is cleared, so handlers
        /// see which button came up.
        /// </summary>
        private void MouseUp(MouseButtons button)
        {
            var sc = Cursor.Position;
            var args = new MouseEventData()
            {
                ScreenLocation = sc,
                Button = button,
                Location = _viewer.PointToClient(sc),
                Sender = _viewer
            };
            _viewer.RaiseMouseUp(args);
            _mbuttons = MouseButtons.None;

        }

        /// <summary>
        /// The event is raised before _mbuttons is set, so a handler that reads move state during
        /// the press still sees the previous button.
        /// </summary>
        private void MouseDown(MouseButtons button)
        {
            var sc = Cursor.Position;
            var args = new MouseEventData()
            {
                ScreenLocation = sc,
                Button = button,
                Location = _viewer.PointToClient(sc),
                Sender = _viewer
            };
            _viewer.RaiseMouseDown(args);
            _mbuttons = button;
        }
    }
}
