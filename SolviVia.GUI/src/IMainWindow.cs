/*
 * Main window contract: show, activate, and two readiness events.
 */
using System;

namespace SolviVia.GUI
{
    public interface IMainWindow
    {
        bool Activate();
        event EventHandler OnReady;
        event EventHandler OnWindowReady;
        void Show();
    }
}
