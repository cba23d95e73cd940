using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Utils;
using System.Windows.Forms;

namespace SolviVia.Drawing.Tools
{
    /// <summary>
    /// Tool that pans the view while the mouse button is held. Moves are ignored unless panning is
    /// active.
    /// </summary>
    public class PanTool : IInputTool
    {
        Controls.Viewer3D _viewer;
        PanController _panController;
        public PanTool(Synevan.Shared.IServiceLocator locator)
        {
            _viewer = locator.Resolve<Controls.Viewer3D>();
            _panController = locator.Resolve<PanController>();
        }

        #region ITool

        /// Begin this tool
        /// Setting cursor context                
        public void Begin()
        {
            // Only sets the cursor; panning starts on MouseDown.
            _viewer.Cursor = G3Cursors.Pan;
        }

        /// <summary>
        /// Called when mouse move
        /// </summary>
        /// <param name="e"></param>
        public void Move(MouseEventData e)
        {
            if (_panController.Active)
            {
                _panController.Move(e);
            }
        }

        /// <summary>
        /// Mouse click event handler
        /// </summary>
        /// <param name="e"></param>
        public void Click(MouseEventData e)
        {
        }

        /// <summary>
        /// Handle cancel tool, restores the default cursor
        /// </summary>
        public void Cancel()
        {
            // Cancel resets the cursor and raises OnCancel.
            _viewer.Cursor = Cursors.Default;

            if (OnCancel != null)
                OnCancel(this, null);
        }

        /// <summary>
        /// Handle finish tool, restores the default cursor
        /// </summary>
        public void End()
        {
            // End resets the cursor but never raises OnFinish.
            _viewer.Cursor = Cursors.Default;
        }

        /// <summary>
        /// End event
        /// </summary>
        public System.EventHandler OnFinish { get; set; }

        /// <summary>
        /// Cancel event
        /// </summary>
        public System.EventHandler OnCancel { get; set; }

        /// <summary>
        /// Start panning
        /// </summary>
        /// <param name="e"></param>
        public virtual void MouseDown(MouseEventData e)
        {
            _panController.Start(e);
        }

        /// <summary>
        /// Stop panning
        /// </summary>
        /// <param name="e"></param>
        public virtual void MouseUp(MouseEventData e)
        {
            _panController.Stop(e);
        }

        #endregion //ITool
    }
}
