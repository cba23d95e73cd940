// Stand-in for WPF's System.Windows.SystemParameters (PresentationFramework, not in Mono): the work area
// is the primary screen's working area, in pixels at 96 dpi.
namespace System.Windows
{
    public static class SystemParameters
    {
        public static Rect WorkArea
        {
            get
            {
                var area = Forms.Screen.PrimaryScreen.WorkingArea;
                return new Rect(area.X, area.Y, area.Width, area.Height);
            }
        }
    }
}
