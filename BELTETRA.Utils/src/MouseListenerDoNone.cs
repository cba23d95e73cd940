/*
 * Implements IMouseListener as a listener that does nothing: its activate, deactivate and close
 * hooks are empty, its five mouse handlers only mark the event as not handled, and its hint is an
 * empty string.
 */
namespace BELTETRA.Utils
{
    /// <summary>
    /// Represents a MouseListener that does nothing.  
    /// </summary>
    public class MouseListenerDoNone : IMouseListener
    {
        #region IMouseListener Members
        public void OnMouseListenerClose()
        {
            //DoNothing  
        }

        public void OnMouseListenerActivate()
        {
            //DoNothing  
        }

        public void OnMouseListenerDeactivate()
        {
            //DoNothing
        }

        public void OnViewMouseMove(MouseListenerParams param)
        {
            // MouseListenerParams is built with Handled set to true, so each handler here must
            // clear it to report the event as unprocessed.
            param.Handled = false;
        }


        public void OnViewMouseUp(MouseListenerParams param)
        {
            param.Handled = false;
        }

        public void OnViewMouseDoubleClick(MouseListenerParams param)
        {
            param.Handled = false;
        }

        public void OnViewMouseClick(MouseListenerParams param)
        {
            param.Handled = false;
        }

        public void OnViewMouseDown(MouseListenerParams param)
        {
            param.Handled = false;
        }

        public string ListenerHint
        {
            get { return ""; }
        }
        #endregion
    }
}
