using System;
using System.Windows.Media;

namespace Synevan.GUI
{
    /// <summary>
    /// A range of values shown by a colour gradient: the whole range and the part picked in it
    /// </summary>
    public interface IGradientRange
    {
        double MinimumValue { get; }

        double MaximumValue { get; }

        double LowerValue { get; }

        double UpperValue { get; }
    }

    public partial class ResultGradientSlider
    {
        /// <summary>
        /// Gives the brush the result gradient's colours spread evenly from 0 to 1
        /// </summary>
        public static void InitializeGradientBrush(GradientBrush brush)
        {
            brush.GradientStops.Clear();
            for (var i = 0; i < DefaultGradientColors.Length; i++)
                brush.GradientStops.Add(new GradientStop(DefaultGradientColors[i], (double)i / (DefaultGradientColors.Length - 1)));
        }

        /// <summary>
        /// Spreads the gradient's colours over the picked part (lower to upper value) of the
        /// range: values below it take the first colour, values above it the last
        /// </summary>
        public static void UpdateGradient(GradientBrush brush, IGradientRange range)
        {
            double lo = 0, hi = 1, total = range.MaximumValue - range.MinimumValue;
            if (total > 0 && range.UpperValue > range.LowerValue)
            {
                lo = Math.Max(0, Math.Min(1, (range.LowerValue - range.MinimumValue) / total));
                hi = Math.Max(lo, Math.Min(1, (range.UpperValue - range.MinimumValue) / total));
            }
            brush.GradientStops.Clear();
            var n = DefaultGradientColors.Length;
            brush.GradientStops.Add(new GradientStop(DefaultGradientColors[0], 0));
            for (var i = 0; i < n; i++)
                brush.GradientStops.Add(new GradientStop(DefaultGradientColors[i], lo + (hi - lo) * i / (n - 1)));
            brush.GradientStops.Add(new GradientStop(DefaultGradientColors[n - 1], 1));
        }
    }
}
