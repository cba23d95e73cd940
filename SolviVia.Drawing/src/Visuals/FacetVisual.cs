/*
 * Applies a facet's material to the related faces and edges of an already displayed shape and
 * draws its plus and minus interface overlays. The constructor resolves the related faces and
 * edges once, through QueryRelatedElements. Render recolours those faces, adds a weighted edge
 * style and rebuilds the interfaces. Hide reverses both steps, and Erase calls it. During zoom,
 * ZoomStart drops only the interface overlays, and ZoomEnd calls Render again at the new scale.
 * The Selected setter pushes selection to the interface overlays and redraws them only while the
 * facet is visible.
 */
using System.Collections.Generic;
using System.Linq;

using Synevan.Common.Extensions;
using Synevan.Shared.Utilities;

using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model.Features;

namespace SolviVia.Drawing.Visuals
{
    public class FacetVisual : IZoomableVisual, IFeatureVisual
    {
        private readonly VisualShapeRender _render;

        private readonly D3Facet _facet;

        /// <summary>
        /// Replaced by RenderInterfaces whenever the plus interface has a material, and set to null
        /// by Hide.
        /// </summary>
        private InterfaceVisual _visualInterfacePlus;

        private InterfaceVisual _visualInterfaceMinus;

        private bool _selected;

        /// <summary>
        /// Built once, and the same instance goes to both AddStyle and RemoveStyle, because it is
        /// the key in each edge's style weights.
        /// </summary>
        private readonly LineStyle _lineStyle;

        private VisualElement[] _related;

        private bool _visible;

        /// <summary>
        /// The last scale given to Render, reused when a selection change redraws the interfaces.
        /// </summary>
        private double _scale = 1.00;

        public FacetVisual(
            VisualShapeRender render,
            D3Facet facet)
        {
            _render = render;
            _facet = facet;
            _lineStyle = new LineStyle
            {
                Color = G3Color.From(_facet.Material),
                Kind = LineKind.Solid,
                Thickness = 4.0
            };
            // Resolved once, so the facet's topology must already be present in a shape visual of
            // the renderer when this object is constructed.
            _related = QueryRelatedElements(_render, _facet);
        }

        /// <summary>
        /// Finds the first face visual of the feature's shape that partners the feature's topology,
        /// then takes that face's partner faces, their edges and those edges' partners, with
        /// duplicates removed; faces come first in the result.
        /// </summary>
        public static VisualElement[] QueryRelatedElements(VisualShapeRender render, D3Feature feature)
        {
            // First throws if no face of the shape partners the feature topology.
            var relatedFace = render[feature.Shape].As<IInteractiveShapeVisual>(true).Faces
                .First(i => i.Topo.IsPartner(feature.Topo)).Partners.Cast<VisualFace>().Distinct().ToArray();
            var relatedEdges = relatedFace
                .SelectMany(i => i.Edges)
                .SelectMany(i => i.Partners).Cast<VisualEdge>()
                .Distinct().ToArray();

            Asserter.NotEmpty(relatedEdges, "Empty collection");
            Asserter.NotEmpty(relatedFace, "Empty collection");

            var list = relatedFace.Cast<VisualElement>().ToList();
            list.AddRange(relatedEdges);

            return list.ToArray();
        }

        public D3Feature Feature => _facet;

        public bool Selected
        {
            get => _selected;
            set
            {
                if (_selected == value)
                {
                    return;
                }

                _selected = value;
                if (_visualInterfacePlus != null)
                {
                    _visualInterfacePlus.Selected = value;
                }

                if (_visualInterfaceMinus != null)
                {
                    _visualInterfaceMinus.Selected = value;
                }

                // When hidden, only the stored flags change; the next Render applies them.
                if (_visible)
                {
                    RenderInterfaces();
                }
            }
        }

        public bool Visible => _visible;

        public void Render(double scale)
        {
            _visible = true;
            _scale = scale;

            var gColor = G3Color.From(_facet.Material);

            foreach (var element in _related)
            {
                if (element is VisualFace face)
                {
                    face.ImmediateColor = gColor;
                }
                else if (element is VisualEdge edge)
                {
                    // Weight 2 lets this style outrank lower-weighted edge styles. Calling Render
                    // again overwrites the same key instead of stacking a second entry.
                    edge.AddStyle(_lineStyle, 2);
                }
            }

            RenderInterfaces();
        }

        private void RenderInterfaces()
        {
            // The old overlays are removed first, because InterfaceVisual.Render replaces its
            // shape without removing the previous one.
            _visualInterfacePlus?.Erase();
            _visualInterfaceMinus?.Erase();

            if (_facet.InterfacePlus?.Material != null)
            {
                // Passing the previous LastOffset lets the new overlay fall back to the last
                // offset that worked if offsetting fails at the new scale.
                _visualInterfacePlus = new InterfaceVisual(
                    _facet,
                    _facet.InterfacePlus,
                    _render,
                    LineKind.DotDash,
                    _visualInterfacePlus == null ? 0 : _visualInterfacePlus.LastOffset)
                {
                    Selected = _selected
                };
            }


            if (_facet.InterfaceMinus?.Material != null)
            {
                // Reverse = true offsets the minus side opposite to the plus side.
                _visualInterfaceMinus = new InterfaceVisual(
                    _facet,
                    _facet.InterfaceMinus,
                    _render, LineKind.Dash,
                    _visualInterfaceMinus == null ? 0 : _visualInterfaceMinus.LastOffset)
                {
                    Selected = _selected,
                    Reverse = true
                };
            }


            _visualInterfacePlus?.Render(_scale);
            _visualInterfaceMinus?.Render(_scale);
        }

        /// <summary>
        /// With interfaceOnly true the face colours and edge style stay in place, and only the
        /// interface overlays are removed.
        /// </summary>
        private void Hide(bool interfaceOnly = false)
        {
            _visible = false;

            if (!interfaceOnly)
            {
                foreach (var element in _related)
                {
                    if (element is VisualFace face)
                    {
                        face.ImmediateColor = null;
                    }
                    else if (element is VisualEdge edge)
                    {
                        edge.RemoveStyle(_lineStyle);
                    }
                }
            }



            _visualInterfacePlus?.Erase();
            _visualInterfaceMinus?.Erase();
            _visualInterfacePlus = null;
            _visualInterfaceMinus = null;
        }

        public void ZoomStart()
        {
            // Face colours and edge styles are kept during zoom; only the scale-dependent overlays
            // are dropped until ZoomEnd.
            Hide(true);
        }

        public void ZoomEnd(double scale)
        {
            Render(scale);
        }

        public void Erase()
        {
            Hide();
        }
    }
}
