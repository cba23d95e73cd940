/*
 * Describes how a line is drawn: kind, color, thickness (default Consts.LineThickness) and
 * transparency (default 1).
 */
namespace SolviVia.Drawing.Visuals
{
	using Common;
	using Utils;

    public class LineStyle
    {
        public LineKind Kind { get; set; }       

        public G3Color Color { get; set; }        

        public double Thickness { get; set; } = Consts.LineThickness;

        public float Transparency { get; set; } = 1f;
    }
}
