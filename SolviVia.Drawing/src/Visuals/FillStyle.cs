/*
 * Holds a fill color and a transparency that defaults to 1.
 */
namespace SolviVia.Drawing.Visuals
{
	using Common;

	public class FillStyle
    {
        public G3Color Color { get; set; }

        public float Transparency { get; set; } = 1f;
    }
}
