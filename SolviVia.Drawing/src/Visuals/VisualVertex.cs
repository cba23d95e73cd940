/*
 * Vertex element that draws its topology as a point marker and rebuilds that presentation in a
 * highlight, selection or plain color whenever its style changes.
 */
using VelreNex;
using Synevan.Shared;
using Synevan.Shared.Extensions;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using System;
using System.Collections.Generic;

namespace SolviVia.Drawing.Visuals
{
    public class VisualVertex : VisualElement<OCTopoDS_Vertex>
    {
        private Point3D _point;
        /// <summary>
        /// The initial marker is size 4 in the vertex color; OnStyleChanged replaces it with a size
        /// 8 marker.
        /// </summary>
        private OCPrs3d_PointAspect _aspect = new OCPrs3d_PointAspect(OCAspect_TypeOfMarker.Aspect_TOM_POINT, Consts.VertexColor.OcColor, 4);

        public VisualVertex(IInteractiveShapeVisual parent, OCTopoDS_Vertex topo) : base(parent, topo)
        {
            Color = Consts.VertexColor;

            _visual.Attributes().SetPointAspect(_aspect);

            // The point is computed once here and is not refreshed later.
            _point = topo.ToPoint().Convert();
        }

        protected override void OnStyleChanged()
        {
            G3Color color;
            // Highlight wins over selection when both are set.
            if (this.Hilighted)
            {
                color = Consts.HilightColor;
            }
            else if(this.Selected)
            {
                color = Consts.SelectionColor;
            }
            else
            {
                color = Consts.VertexColor;
            }

            bool isActive = Selected || Hilighted;

            _aspect = new OCPrs3d_PointAspect(OCAspect_TypeOfMarker.Aspect_TOM_POINT, color.OcColor, 8);

            // The old presentation is removed without redraw and disposed, then replaced by a new
            // OCAIS_Shape on the same Topo carrying the new aspect.
            _viewer?.Remove(this._visual, false);

            _visual.Dispose();
            _visual = new OCAIS_Shape(Topo);
            _visual.Attributes().SetPointAspect(_aspect);
            // Active vertices use display mode 1 regardless of the DisplayMode set through the
            // parent's ShowVertex.
            _visual.SetDisplayMode(isActive ? 1 : this.DisplayMode);
            _visual.ChangeSpecular(0);
            _viewer?.Display(_visual, false);

            if (isActive)
            {
                _viewer.SetZLayer(_visual, null);
            }

            OnCanSelectChanged();
        }

        public OCTopoDS_Vertex Vertex => Topo.CastShape<OCTopoDS_Vertex>();

        public Point3D Point => _point;
    }
}
