/*
 * Draws one interface of a facet as a semi-transparent copy of its face, shifted slightly off the
 * surface and outlined in a chosen line kind. Render works out the colour, builds the shape and
 * shows it through the renderer. LastOffset exposes the last offset that succeeded, so a
 * replacement instance can reuse it. The caller must call Erase before rendering again.
 */
using System.Linq;
using VelreNex;
using BELTETRA.Utils;
using Synevan.Common.Extensions;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model.Features;

namespace SolviVia.Drawing.Visuals
{
    public class InterfaceVisual : IFeatureVisual
    {
        private readonly D3Interface _interface;

        private readonly D3Facet _facet;

        private readonly VisualShapeRender _render;

        private IShapeVisual _visual;

        /// <summary>
        /// Flips the offset direction; FacetVisual sets it for the minus interface.
        /// </summary>
        public bool Reverse;

        private LineKind _lineKind;

        /// <summary>
        /// Holds the last offset for which MakeOffsetShape succeeded, or the value given to the
        /// constructor.
        /// </summary>
        private double _lastOffset;

        private double _scale = 1.00;

        public InterfaceVisual(D3Facet facet, D3Interface interFace, VisualShapeRender render, LineKind lineKind = LineKind.Dash, double lastOffset = 0)
        {
            _facet = facet;
            _interface = interFace;
            _render = render;
            _lineKind = lineKind;
            _lastOffset = lastOffset;
        }

        public D3Feature Feature => _interface;

        public bool Selected { get; set; }

        public void Render(double scale)
        {
            _scale = scale;
            // Without a material nothing is drawn, and _visual keeps its previous value.
            if (_interface?.Material == null)
            {
                return;
            }

            var color = G3Color.From(_interface.Material);
            if (Selected)
            {
                color = color.ComputeSelectionColor();
            }

            // Overwrites _visual without removing the earlier shape from the renderer.
            _visual = GenerateInterfaceVisual(scale, color);
            _render.Show(_visual, false);
        }

        public double LastOffset => _lastOffset;

        private IShapeVisual GenerateInterfaceVisual(double scale, G3Color color)
        {
            // The offset shrinks as scale grows, so the gap looks constant on screen: scale 2
            // gives 0.25, scale 0.5 gives 1.0.
            var offset = 0.5 / scale;
            if (Reverse)
            {
                offset = -offset;
            }

            var face = _interface.Topo.As<OCTopoDS_Face>(true);
            var srfType = face.SurfaceType();

            // A face whose orientation differs from the facet's would shift the wrong way, so the
            // sign flips again.
            if (face.Orientation().Convert() != _facet.Orientation)
            {
                offset = -offset;
            }

            OCTopoDS_Shape modified = null;
            try
            {
                modified = face.MakeOffsetShape(offset);
                _lastOffset = offset;
            }
            catch (System.Exception)
            {
                // On failure the previous successful offset is tried instead; if there is none,
                // modified stays null and the fallbacks below run.
                if (_lastOffset != 0)
                {
                    modified = face.MakeOffsetShape(_lastOffset);
                }
            }

            if (modified == null)
            {
                if (srfType == OCGeomAbs_SurfaceType.BSplineSurface)
                {
                    modified = face.MakeTranslatedFace(offset);
                }
                else
                {
                    // Instead of offsetting, the face is scaled about its bound centre. At scale 1
                    // the factor is 0.97 without Reverse and 1.03 with it.
                    modified = face.Scaled(face.BoundCenter(), 1 + 0.03 / (Reverse ? scale : -scale));
                }
            }

            // Only the first wire gets the outline aspect.
            var wire = modified.GetWires().First();

            var facePart = new ColoredShapeVisual(TopoHelper.CreateCompound(modified, wire)) { Color = color, Transparency = 0.3 };

            var lineAspect = new OCPrs3d_LineAspect(color.OcColor, _lineKind.ToOcc(), 2);
            facePart.SetLineAspect(lineAspect, wire);

            return facePart;
        }



        public void Erase()
        {
            _render.TryRemove(_visual);
        }
    }
}
