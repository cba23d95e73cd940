/*
 * Event data holding one IMouseListener, set once at construction and exposed read-only.
 */
using System;

namespace BELTETRA.Utils
{
    #region Event Arg Test
    public class MouseListenerEventArgs : EventArgs
    {
        private IMouseListener _listener = null;
        /// <summary>
        /// Internal, so only this assembly can create it.
        /// </summary>
        internal MouseListenerEventArgs(IMouseListener listener)
        {
            _listener = listener;
        }
        public IMouseListener Listener
        {
            get { return _listener; }
        }
    }
    #endregion

}
