/*
 * Maps an element's corners (0,0) and (ActualWidth, ActualHeight) to screen coordinates and
 * returns the rectangle between them, for hit tests against screen points.
 */
using System.Windows;

namespace WelviRel.GUI
{
    static class _Extensions
    {
        public static Rect RectFromScreen(this FrameworkElement me)
        {
            Point componentsTopLeftCorner = me.PointToScreen(new Point());
            Point componentsBottomRightCorner = me.PointToScreen(new Point(me.ActualWidth, me.ActualHeight));

            return new Rect(componentsTopLeftCorner, componentsBottomRightCorner);
        }
    }
}
