/*
 * Builds the application's main window, passing along an optional startup file path that defaults
 * to null.
 */
using SolviVia.Drawing.Common;
using System.Collections.Concurrent;

namespace SolviVia.GUI
{
    public class GuiFactory
    {
        public static IMainWindow CreateMainWindow(string startupFile = null) {

            return new Views.MainWindow() {
                StartupFile = startupFile
            };
        }
    }
}
