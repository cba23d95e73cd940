/*
 * Carries a Windows Forms mouse event together with SelectedObjectInfo entries for the selection;
 * both are set once at construction and exposed read-only.
 */
using System;
using System.Windows.Forms;

namespace BELTETRA.Utils
{
    /// <summary>
    /// Arguments of the VisualizerEventArgs event.
    /// </summary>
    public class VisualizerEventArgs : EventArgs
    {
        private SelectedObjectInfo[] _selectedObjects;
        private MouseEventArgs _mouseEventArgs;

        public VisualizerEventArgs(MouseEventArgs mouseArgs, SelectedObjectInfo[] selectedObjects)
        {
            _mouseEventArgs = mouseArgs;
            // The array reference is stored as given, so null or later changes to it show through
            // SelectedObjects.
            _selectedObjects = selectedObjects;
        }


        public MouseEventArgs MouseEventArgs
        {
            get { return _mouseEventArgs; }
        }

        public SelectedObjectInfo[] SelectedObjects
        {
            get { return _selectedObjects; }
        }
    }
}
