using Synevan.Shared;
using System.Windows;
using WinFormScreen = System.Windows.Forms.Screen;

namespace SolviVia.Common.Extensions
{
    public static class ScreenMetricExtensions
    {
        #region ratio of device dimensions to logical dimensions
        /// <summary>
        /// The ratio is computed once, at type initialisation, from the primary screen. Later DPI
        /// or screen changes are not picked up. Example: 1920 device px over 1536 logical px gives
        /// 1.25.
        /// </summary>
        private static Point _ratio = new Point(WinFormScreen.PrimaryScreen.WorkingArea.Width / SystemParameters.WorkArea.Width,
                                                WinFormScreen.PrimaryScreen.WorkingArea.Height / SystemParameters.WorkArea.Height);
        #endregion

        #region system state
        /// <summary>
        /// converts from logical to device screen dimension
        /// </summary>
        /// <param name="val">Logical dimension in pixels</param>
        /// <returns>Device dimension in pixels</returns>
        public static double ToDeviceWidth(this double val)
        {
            return val * _ratio.X;
        }

        public static double ToDeviceHeight(this double val)
        {
            return val * _ratio.Y;
        }

        /// <summary>
        /// converts from device to logical dimensions
        /// </summary>
        /// <param name="val">Device dimensions in pixals</param>
        /// <returns>Logical dimensions in pixels</returns>
        public static double FromDeviceWidth(this double val)
        {
            // Inverse of ToDeviceWidth: 1250 device px at a ratio of 1.25 gives 1000 logical px.
            return val / _ratio.X;
        }

        public static double FromDeviceHeight(this double val)
        {
            return val / _ratio.Y;
        }

        public static Point FromDevicePoint(this Point val)
        {
            return new Point(val.X.FromDeviceWidth(), val.Y.FromDeviceHeight());
        }

        public static Point ToDevicePoint(this Point val)
        {
            return new Point(val.X.ToDeviceWidth(), val.Y.ToDeviceHeight());
        }

        #endregion
    }
}
