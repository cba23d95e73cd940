/*
 * Default IMouseListener for a View3D. It owns an ObjectVisualizer for temporary display and marks
 * every mouse event unhandled. On close it clears that visualizer, detaches it from the view and
 * raises OnClosed. Subclasses override only the event methods they handle.
 */
using System;
using BELTETRA;

namespace BELTETRA.Utils
{
    public class MouseListenerBase : IMouseListener
    {
        public MouseListenerBase(View3D v)
        {
            this.View = v;
            // The visualizer is bound to the view given here, and the close step removes it from
            // that same view.
            this.Visualizer = new ObjectVisualizer(View);
        }

        public event EventHandler OnClosed;
        protected View3D View;
        protected ObjectVisualizer Visualizer;
     

        public virtual string ListenerHint
        {
            get { return "Hint"; }
        }

        public virtual void OnMouseListenerActivate()
        {
        }

        public bool IsActiveListener
        {
            // Reference comparison: true only while the view's current listener is this very
            // instance.
            get { return View.CurrentMouseListener() == this; }
        }

        /// <summary>
        /// An override that skips this base call leaves the visualizer's objects in the view and
        /// never raises OnClosed.
        /// </summary>
        public virtual void OnMouseListenerClose()
        {
            Visualizer.RemoveAll();
            View.RemoveVisualizer(Visualizer);
            if (OnClosed != null)
                OnClosed(this, EventArgs.Empty);
        }

        public virtual void OnMouseListenerDeactivate()
        {

        }

        public virtual void OnViewMouseClick(MouseListenerParams param)
        {
            param.Handled = false;
        }

        public virtual void OnViewMouseDoubleClick(MouseListenerParams param)
        {
            param.Handled = false;
        }

        public virtual void OnViewMouseDown(MouseListenerParams param)
        {
            param.Handled = false;
        }

        public virtual void OnViewMouseMove(MouseListenerParams param)
        {
            param.Handled = false;
        }

        public virtual void OnViewMouseUp(MouseListenerParams param)
        {
            param.Handled = false;
        }
    }
}
