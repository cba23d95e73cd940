// Stand-in for ControlzEx theming (not served here): Theme and ThemeManager with only the members
// SolviVia.GUI calls; changing the theme records it and changes no resources.
using System.Windows;
using System.Windows.Media;

namespace ControlzEx.Theming
{
    public class Theme
    {
        public Theme(string name, string displayName, string baseColorScheme, string colorScheme, Color primaryAccentColor, Brush showcaseBrush, bool isRuntimeGenerated, bool isHighContrast)
        {
            Name = name;
            DisplayName = displayName;
            BaseColorScheme = baseColorScheme;
            ColorScheme = colorScheme;
            PrimaryAccentColor = primaryAccentColor;
            ShowcaseBrush = showcaseBrush;
            IsRuntimeGenerated = isRuntimeGenerated;
            IsHighContrast = isHighContrast;
        }

        public string Name { get; }
        public string DisplayName { get; }
        public string BaseColorScheme { get; }
        public string ColorScheme { get; }
        public Color PrimaryAccentColor { get; }
        public Brush ShowcaseBrush { get; }
        public bool IsRuntimeGenerated { get; }
        public bool IsHighContrast { get; }
    }

    public class ThemeManager
    {
        public static ThemeManager Current { get; } = new ThemeManager();

        private Theme _theme;

        /// <summary>
        /// The app is never read, null is accepted for either argument and no ThemeChanged event is
        /// raised here, whereas ControlzEx throws ArgumentNullException for a null app or theme.
        /// </summary>
        public Theme ChangeTheme(Application app, Theme theme)
        {
            _theme = theme;
            return theme;
        }
    }
}
