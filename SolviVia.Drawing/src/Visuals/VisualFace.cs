/*
 * Face element of an interactive shape that starts with the no-material color and, once its parent
 * links it, exposes the edge elements bounding it.
 */
using VelreNex;
using BELTETRA.Utils;
using Synevan.Common.Extensions;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.Drawing.Visuals
{
    public class VisualFace : VisualElement<OCTopoDS_Face>
    {
        private VisualEdge[] _edges;

        public VisualFace(IInteractiveShapeVisual parent, OCTopoDS_Face topo) : base(parent, topo)
        {
            Color = Consts.NoMaterialColor;
        }

        public VisualEdge[] Edges => _edges;

        internal void AssociateEdges(IEnumerable<VisualEdge> vertices)
        {
            // Passes the face's edges through DistinctTopo and maps each to the first pool edge
            // whose Topo is a partner; First throws if none matches.
            _edges = OCIt.Edges(Topo).DistinctTopo().Select(i => vertices.First(j => j.Topo.IsPartner(i))).ToArray();
        }

        public OCTopoDS_Face Face => Topo.As<OCTopoDS_Face>(true);
    }
}
