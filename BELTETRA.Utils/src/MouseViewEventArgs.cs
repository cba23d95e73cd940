/*
 * Event data pairing a Windows Forms mouse event with an array of selected interactive objects;
 * both are fixed at construction and only read afterwards.
 */
using System;
using System.Windows.Forms;
using VelreNex;

namespace BELTETRA.Utils
{
    #region Event Arg Test
    public class MouseViewEventArgs : EventArgs
    {
        private OCAIS_InteractiveObject[] _selectedObjects = null;
        private MouseEventArgs _mouseEventArgs = null;

        /// <summary>
        /// Stores both references as given; neither is checked for null.
        /// </summary>
        public MouseViewEventArgs(MouseEventArgs mouseArgs, OCAIS_InteractiveObject[] selectedObjects)
        {
            _mouseEventArgs = mouseArgs;
            _selectedObjects = selectedObjects;
        }
        public MouseEventArgs MouseEventArgs
        {
            get { return _mouseEventArgs; }
        }
        public OCAIS_InteractiveObject[] SelectedInteractiveObjects
        {
            get { return _selectedObjects; }
        }
    }

    #endregion
}
