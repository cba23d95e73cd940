using System.Globalization;

namespace Synevan.Data
{
    /// <summary>
    /// A colour as alpha, red, green and blue bytes; its text is #AARRGGBB.
    /// </summary>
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
}
