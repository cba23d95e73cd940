/*
 * Builds a light theme around one accent color, RGB 43/87/154, and applies it to the running WPF
 * application through the ControlzEx theme manager.
 */
using ControlzEx.Theming;
using System.Windows;
using System.Windows.Media;


namespace SolviVia.GUI
{
    public class ThemeSetup
    {
        public static void Start() {

            Color accent = System.Windows.Media.Color.FromRgb(43, 87, 154);
            Theme theme = new Theme("Light.Synevan", "Light Synevan", "Light", "Synevan", accent, new SolidColorBrush(accent), true, false);
            ThemeManager.Current.ChangeTheme(System.Windows.Application.Current, theme);


        }
    }
}
