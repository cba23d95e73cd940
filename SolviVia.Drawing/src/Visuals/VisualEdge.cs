/*
 * Wraps one topological edge as a displayable element whose line appearance comes from several
 * sources. Callers register weighted line styles with AddStyle and RemoveStyle. OnStyleChanged
 * picks the highlight style, the heaviest registered style, the immediate colour or the base
 * colour, in that order. The result is written into one line aspect that is reused for both wire
 * and line drawing. AssociateVertices links the edge to vertex wrappers of its parent shape.
 */
using System.Collections.Generic;
using System.Linq;

using VelreNex;
using BELTETRA.Utils;

using Synevan;
using Synevan.Common.Extensions;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;

using Consts = SolviVia.Drawing.Utils.Consts;

namespace SolviVia.Drawing.Visuals
{
    public class VisualEdge : VisualElement<OCTopoDS_Edge>
    {
        /// <summary>
        /// Shared by every edge, so highlight and selection look identical across all of them.
        /// </summary>
        private static LineStyle _hilightStyle = new LineStyle
        {
            Color = Consts.HilightColor,
            Kind = LineKind.Solid,
            Thickness = Consts.LineThickness
        };

        private OCAIS_Drawer _attrs;

        private OCPrs3d_LineAspect _aspect;

        private VisualVertex[] _vertices;

        /// <summary>
        /// Field initialisers run before the base constructor, so this is ready when the Color
        /// assignment below triggers OnStyleChanged.
        /// </summary>
        private readonly Weight<LineStyle> _styleWeights = new Weight<LineStyle>();

        public VisualEdge(IInteractiveShapeVisual parent, OCTopoDS_Edge topo) : base(parent, topo)
        {
            // This already calls OnStyleChanged; _viewer is still null, so no redisplay happens
            // yet.
            Color = Consts.EdgeColor;
        }

        public VisualVertex[] Vertices => _vertices;

        /// <summary>
        ///     Parent Vertices do not need to be associated with this edge they are just used to prevent unnecessary loop
        ///     over all parent faces.
        /// </summary>
        /// <param name="vertices">Vertices of the parent shape</param>
        internal void AssociateVertices(IEnumerable<VisualVertex> vertices)
        {
            // Each distinct vertex of the edge is matched to the first given wrapper that partners
            // it; First throws if none matches.
            _vertices =
                Topo.Vertices()
                    .DistinctTopo()
                    .Select(i => vertices.First(j => j.Topo.IsPartner(i)))
                    .ToArray();
        }

        public void AddStyle(LineStyle style, int weight = 0)
        {
            _styleWeights.Add(style, weight);
            OnStyleChanged();
        }

        public void RemoveStyle(LineStyle style)
        {
            _styleWeights.Remove(style);
            OnStyleChanged();
        }

        protected override void OnStyleChanged()
        {
            // Example: an edge with a weight-0 style and FacetVisual's weight-2 style draws the
            // weight-2 style, unless it is highlighted or selected.
            var style = new LineStyle();
            if (Hilighted || Selected)
            {
                style = _hilightStyle;
            }
            else if (_styleWeights.Max != null)
            {
                style = _styleWeights.Max;
            }
            else if (ImmediateColor != null)
            {
                style.Color = ImmediateColor;
            }
            else
            {
                style.Color = Color;
            }

            // The drawer and aspect are created lazily and then reused, so later changes only
            // update the existing aspect.
            if (_attrs == null)
            {
                _attrs = _visual.Attributes();
            }

            if (_aspect == null)
            {
                _aspect = new OCPrs3d_LineAspect(style.Color.OcColor, style.Kind.ToOcc(), style.Thickness);
            }
            else
            {
                _aspect.SetColor(style.Color.OcColor);
                _aspect.SetWidth(style.Thickness);
                _aspect.SetTypeOfLine(style.Kind.ToOcc());
            }

            _attrs.SetWireAspect(_aspect);
            _attrs.SetLineAspect(_aspect);
            _visual.ChangeSpecular(0.00);
            _viewer?.Redisplay(_visual, false);

            // Transparency is applied again after redisplay, but only when it is positive.
            if (Transparency > 0.00)
            {
                _viewer?.SetTransparency(_visual, Transparency, false);
            }
        }

        public OCTopoDS_Edge Edge => Topo.As<OCTopoDS_Edge>(true);
    }
}
