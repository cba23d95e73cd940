using System;
using System.ComponentModel;
using System.Globalization;

namespace Synevan.Data
{
    /// <summary>
    /// A colour as alpha, red, green and blue bytes; its text is #AARRGGBB.
    /// </summary>
    [TypeConverter(typeof(ARGBConverter))]
    public struct ARGB
    {
        public ARGB(byte a, byte r, byte g, byte b)
        {
            A = a;
            R = r;
            G = g;
            B = b;
        }

        public byte A { get; }

        public byte R { get; }

        public byte G { get; }

        public byte B { get; }

        public static ARGB Parse(string text)
        {
            var v = uint.Parse(text.TrimStart('#'), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return new ARGB((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
        }

        public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
    }

    /// <summary>Converts a colour from its text #AARRGGBB (to text through its ToString)</summary>
    public class ARGBConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) =>
            sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) =>
            value is string text ? ARGB.Parse(text) : base.ConvertFrom(context, culture, value);
    }
}
