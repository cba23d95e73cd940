/*
 * Declares what a mouse listener must handle: being closed, activated and deactivated, five kinds
 * of view mouse event that each carry MouseListenerParams, and a hint string.
 */
using System.Windows.Forms;

using BELTETRA.Utils;

namespace BELTETRA.Utils
{
  public interface IMouseListener
  {
    void OnMouseListenerClose();
    void OnMouseListenerActivate();
    void OnMouseListenerDeactivate();
    void OnViewMouseDown(MouseListenerParams param);
    void OnViewMouseMove(MouseListenerParams param);
    void OnViewMouseUp(MouseListenerParams param);
    void OnViewMouseDoubleClick(MouseListenerParams param);
    void OnViewMouseClick(MouseListenerParams param);
    string ListenerHint { get; }
  }
}
