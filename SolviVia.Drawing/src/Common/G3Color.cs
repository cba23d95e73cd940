/*
 * Wraps a System.Drawing Color and converts it on demand into VtkColor, OCQuantity_Color and
 * OCQuantity_NameOfColor. Each conversion is cached in a field on first access, and later reads
 * reuse it. Because the constructor is private, instances come only from the static From overloads
 * and FromHSLA. Static instances such as Red and Gray are shared by all callers.
 */
using VelreNex;
using Synevan.Data;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Results;
using System.Drawing;

namespace SolviVia.Drawing.Common {
	public class G3Color {

		public static G3Color Red = From(Color.Red);

		private OCQuantity_Color _ocColor;
		private Color _color;
		private VtkColor _vtkColor;
		/// <summary>
		/// Nullable so that a color name that has not been computed yet can be told apart from any
		/// enum value.
		/// </summary>
		private OCQuantity_NameOfColor? _ocColor2;

		private G3Color(Color color) {
			_color = color;
		}

		public VtkColor VtkColor {
			get {
				if (_vtkColor != null) {
					return _vtkColor;
				}
				_vtkColor = _color.ToVtk();
				return _vtkColor;
			}
		}

		public Color Color {
			get { return _color; }
		}

		public OCQuantity_Color OcColor {
			get {
				if (_ocColor != null) {
					return _ocColor;
				}
				_ocColor = _color.ToOccColor();
				return _ocColor;
			}
		}

		public OCQuantity_NameOfColor OcColorName {
			get {
				if (_ocColor2 != null) {
					return _ocColor2.Value;
				}

				_ocColor2 = OCQuantity_Color.Name(_color.R, _color.G, _color.B);
				return _ocColor2.Value;
			}
		}

		public byte A {
			get { return _color.A; }
		}

		public byte R {
			get { return _color.R; }
		}

		public byte G {
			get { return _color.G; }
		}

		public byte B {
			get { return _color.B; }
		}

		public static G3Color From(Color c) {
			return new G3Color(c);
		}

		public static G3Color From(Material material) {
			return new G3Color(material.MaterialColor.ToColor());
		}

		public static G3Color From(byte a, byte r, byte g, byte b) {
			return From(Color.FromArgb(a, r, g, b));
		}

		public static G3Color From(byte r, byte g, byte b) {
			return From(Color.FromArgb(r, g, b));
		}

		/// <summary>
		/// Converts hue, saturation and lightness, each in 0..1, to RGB. Here v is the highest
		/// channel value and m the lowest, and the hue's sextant decides which channel gets v, m or
		/// an interpolated middle value. Example: h=0, s=1, l=0.5 gives v=1, m=0, sextant 0 and
		/// fract 0, so r=1, g=0, b=0, which becomes ARGB(255,255,0,0).
		/// </summary>
		public static G3Color FromHSLA(double h, double s, double l, double A = 255) {
			// Any alpha above 1 is clamped to 1, so the default of 255 produces full opacity,
			// which is 255 after scaling.
			if (A > 1) {
				A = 1;
			}

			double r = l, g = l, b = l;
			double v;
			v = (l <= 0.5) ? (l * (1.0 + s)) : (l + s - l * s);
			// When v is 0 (black) the channels stay equal to l.
			if (v > 0) {
				double m;
				double sv;
				int sextant;
				double fract, vsf, mid1, mid2;
				m = l + l - v;
				sv = (v - m) / v;
				h *= 6.0;
				// A hue of 1 or more gives a sextant of 6 or higher, which matches no case, so the
				// channels keep the gray value l.
				sextant = (int)h;
				fract = h - sextant;
				vsf = v * sv * fract;
				mid1 = m + vsf;
				mid2 = v - vsf;
				switch (sextant) {
				case 0:
					r = v;
					g = mid1;
					b = m;
					break;
				case 1:
					r = mid2;
					g = v;
					b = m;
					break;
				case 2:
					r = m;
					g = v;
					b = mid1;
					break;
				case 3:
					r = m;
					g = mid2;
					b = v;
					break;
				case 4:
					r = mid1;
					g = m;
					b = v;
					break;
				case 5:
					r = v;
					g = m;
					b = mid2;
					break;
				}
			}
			return From(Color.FromArgb((int)(A * 255), (int)(r * 255), (int)(g * 255), (int)(b * 255)));
		}

		public float H {
			get { return _color.GetHue(); }
		}

		public float S {
			get { return _color.GetSaturation(); }
		}

		public float L {
			get { return _color.GetBrightness(); }
		}

		public static G3Color LightGray = From(Color.LightGray);

		public static G3Color Gray = From(Color.Gray);

		public static G3Color White = From(Color.White);
	}
}
