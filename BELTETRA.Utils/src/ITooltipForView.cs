/*
 * Lets a view ask for a tooltip caption and text for any given object.
 */
using BELTETRA.Utils;

namespace BELTETRA.Utils
{
  public interface ITooltipForView
  {
    string GetTooltipCaption(object obj);
    string GetTooltipText(object obj);
  }
}
