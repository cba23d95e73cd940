using System;

namespace WelviRel.GUI
{
    /// <summary>
    /// Program-wide hooks the main window sets: UpdateAllCanvases redraws every stage's canvas
    /// </summary>
    public static class Events
    {
        public static EventHandler UpdateAllCanvases;
    }
}
