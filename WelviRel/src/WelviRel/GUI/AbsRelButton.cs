using System.Windows.Controls;

namespace WelviRel.GUI
{
    /// <summary>
    /// The status bar button switching the cursor entry between absolute and relative coordinates
    /// </summary>
    public class AbsRelButton : Button
    {
        public AbsRelButton()
        {
            Content = "Abs / Rel";
            Focusable = false;
            Margin = new System.Windows.Thickness(8, 0, 8, 0);
        }
    }
}
