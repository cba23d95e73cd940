using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using Synevan.App;
using Synevan.Data;
using Synevan.Shapes;

namespace WelviRel.GUI
{
    /// <summary>
    /// The brush a shape is filled with: a face in the colour of its solid's material, anything
    /// else in the not-selected brush.
    /// </summary>
    public class SelectedBrushConverter : IValueConverter
    {
        /// <summary>The material's colour; half transparent when dimmed; the plain brush without material</summary>
        public static Brush GetMaterialRenderBrush(Material material, bool dimmed)
        {
            if (material == null)
                return SynevanAppContext.Current.CurrentSettings.NotSelectedBrush;
            var c = material.MaterialColor;
            var brush = new SolidColorBrush(Color.FromArgb(dimmed ? (byte)(c.A / 2) : c.A, c.R, c.G, c.B));
            brush.Freeze();
            return brush;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var face = value as Face;
            if (face != null && face.ContainsFeature(typeof(Solid)))
                return GetMaterialRenderBrush(face.FeatureOfType<Solid>().Material, parameter is bool && (bool)parameter);
            return face != null ? Brushes.Transparent : SynevanAppContext.Current.CurrentSettings.NotSelectedBrush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
