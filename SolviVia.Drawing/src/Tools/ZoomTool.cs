/*
 * Changes the view zoom by clicks. Begin sets the zoom cursor, a left click raises the zoom factor
 * by 0.5 and a right click lowers it by 0.5, and other buttons do nothing. Cancel and End both
 * restore the default cursor, but only Cancel raises an event.
 */
using System;
using System.Windows.Forms;
using BELTETRA.Utils;
using Synevan.Shared;
using SolviVia.Common;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;

namespace SolviVia.Drawing.Tools
{
    public class ZoomTool : IInputTool
    {
        #region Variables

        private readonly Viewer3D _viewer;
        private readonly ZoomController _zoomController;

        #endregion

        public ZoomTool(IServiceLocator locator)
        {
            _viewer = locator.Resolve<Viewer3D>();
            _zoomController = locator.Resolve<ZoomController>();
        }

        #region IInputTool

        public void Begin()
        {
            _viewer.Cursor = G3Cursors.Zoom;
        }

        public void Move(MouseEventData e)
        {
        }

        /// <summary>
        /// Each click changes the factor by a fixed step of 0.5, in either direction.
        /// </summary>
        public void Click(MouseEventData e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _zoomController.ZoomFactor += 0.5;
            }
            else if (e.Button == MouseButtons.Right)
            {
                _zoomController.ZoomFactor -= 0.5;
            }
        }

        public void Cancel()
        {
            _viewer.Cursor = System.Windows.Forms.Cursors.Default;
            OnCancel?.Invoke(this, null);
        }

        public void End()
        {
            // Ends without raising OnFinish.
            _viewer.Cursor = System.Windows.Forms.Cursors.Default;
        }

        public EventHandler OnFinish { get; set; }
        public EventHandler OnCancel { get; set; }
        /// <summary>
        /// Press and release are ignored here; the methods are virtual so that subclasses can react
        /// to them.
        /// </summary>
        public virtual void MouseDown(MouseEventData e) { }
        public virtual void MouseUp(MouseEventData e) { }
        #endregion
    }
}
