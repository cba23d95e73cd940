/*
 * Gives the handler shape for selection events that pass their sender and a MouseViewEventArgs.
 */
using BELTETRA.Utils;

namespace BELTETRA.Utils
{
  public delegate void SelectEvent(
    object sender,
    MouseViewEventArgs arg);
}
