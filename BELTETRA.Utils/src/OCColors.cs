/*
 * Converts between OCQuantity_Color, with channels from 0 to 1, and System.Drawing.Color, with 0
 * to 255.
 */
using System;
using System.Drawing;
using VelreNex;

namespace BELTETRA.Utils
{
    public static class OCColors
    {
        public static Color GetColor(OCQuantity_Color qc)
        {
            // Convert.ToInt32 rounds ties to even, so a channel of 0.5 gives 127.5 and then 128;
            // alpha is always 255.
            return Color.FromArgb(Convert.ToInt32((qc.Red() * 255)), Convert.ToInt32((qc.Green() * 255)), Convert.ToInt32(qc.Blue() * 255));
        }

        public static Color GetColor(OCQuantity_NameOfColor c)
        {
            return OCColors.GetColor(new OCQuantity_Color(c));
        }

        public static OCQuantity_Color GetOCCColor(Color c)
        {
            return new OCQuantity_Color(c.R / 255.0, c.G / 255.0, c.B / 255.0, OCQuantity_TypeOfColor.OCQuantity_TOC_RGB);
        }
    }
}
