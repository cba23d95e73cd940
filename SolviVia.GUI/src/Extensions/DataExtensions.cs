/*
 * Converts colors both ways between ARGB and System.Drawing.Color or G3Color, copying each channel
 * unchanged.
 */
using System.Windows.Media;
using Synevan.Data;
using SolviVia.Drawing.Common;

namespace SolviVia.GUI.Extensions
{
    public static class DataExtensions
    {
        public static ARGB ToARGB(this System.Drawing.Color me) => new ARGB(me.A, me.R, me.G, me.B);
        public static System.Drawing.Color ToColor(this ARGB me) => System.Drawing.Color.FromArgb(me.A, me.R, me.G, me.B);

        /// <summary>
        /// No direct G3Color to System.Drawing.Color conversion exists, so chain ToARGB and
        /// ToColor.
        /// </summary>
        public static ARGB ToARGB(this G3Color me) => new ARGB(me.A, me.R, me.G, me.B);
        public static G3Color ToG3Color(this ARGB me) => G3Color.From(me.A, me.R, me.G, me.B);
    }
}
