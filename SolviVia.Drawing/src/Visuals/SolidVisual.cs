/*
 * Shows a solid's material by recoloring the existing ShapeVisual whose Shape matches the solid.
 * Erase puts back the no-material color.
 */
namespace SolviVia.Drawing.Visuals
{
    using VelreNex;
	using Common;
    using Controllers;
    using Extensions;
    using Model.Features;
    using Utils;
    using System.Linq;

    public class SolidVisual : IFeatureVisual
    {
        private readonly D3Solid _solid;
        private readonly VisualShapeRender _render;

        public SolidVisual(D3Solid solid, VisualShapeRender render)
        {
            _solid = solid;
            _render = render;
        }

        public void Render(double scale)
        {
            // First throws when no shape in the render matches the solid, both here and in Erase.
            var matColor = G3Color.From(_solid.Material);
            // set color
            _render.Shapes.First(a => a.Shape == _solid.Shape).Color = matColor;
        }

        public void Erase()
        {
            // set empty color
            _render.Shapes.First(a => a.Shape == _solid.Shape).Color = Consts.NoMaterialColor;
        }

        public D3Feature Feature => _solid;

        public bool Selected { get; set; }
    }
}
