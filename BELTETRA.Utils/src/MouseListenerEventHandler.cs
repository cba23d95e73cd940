/*
 * Gives the handler shape for events that pass their sender and a MouseListenerEventArgs.
 */
using BELTETRA.Utils;

namespace BELTETRA.Utils
{
  public delegate void MouseListenerEventHandler(object sender, MouseListenerEventArgs e);
}
